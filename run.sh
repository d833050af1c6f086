#!/usr/bin/env bash
# Starts the reader: ./run.sh [book.txt]. Builds it when needed and runs it on Mono from its
# output folder, with the stand-ins of stubs/bin (browser, Notepad) on PATH.
set -e
root="$(cd "$(dirname "$0")" && pwd)"
out="$root/src/bin/Debug/net48"
args=()
for arg in "$@"; do
    # A book given by a relative path is found from where the reader was started.
    if [ -e "$arg" ]; then arg="$(cd "$(dirname "$arg")" && pwd)/$(basename "$arg")"; fi
    args+=("$arg")
done
if [ ! -f "$out/eBookReader.exe" ] || [ -n "$(find "$root/src" "$root/stubs" -newer "$out/eBookReader.exe" -type f -not -path '*/bin/*' -not -path '*/obj/*' | head -1)" ]; then
    dotnet build "$root/src/eBookReader.csproj" -nologo -v q
fi
export MONO_IOMAP=all
export PATH="$root/stubs/bin:$PATH"
# Explorer's HKEY_CLASSES_ROOT\*\shell always exists on Windows; Mono's registry store starts empty.
# Mono keeps HKEY_CLASSES_ROOT in its machine store (/etc/mono/registry, root's alone) unless
# MONO_REGISTRY_PATH names another: point it at the user's store, where the key is created.
export MONO_REGISTRY_PATH="$HOME/.mono/registry"
mkdir -p "$MONO_REGISTRY_PATH/ClassesRoot/*/shell"
# Mono names another process after its binary; run under the program's own name, as
# eBookReader.exe runs on Windows, so that Program.Main finds a copy already running.
runtime="$(readlink -f "$(command -v mono)")"
if ! cmp -s "$runtime" "$out/eBookReader"; then
    ln -f "$runtime" "$out/eBookReader" 2>/dev/null || cp "$runtime" "$out/eBookReader"
fi
cd "$out"
exec ./eBookReader eBookReader.exe "${args[@]}"
