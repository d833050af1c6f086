/* Stand-in for the two Windows user32 calls that Program.Main makes to raise a running copy of the
 * reader (Mono loads it as libUser32.so, for Program.cs's "User32.dll", from the folder of
 * eBookReader.exe). There is no window manager API to call here: both report success, so a second
 * start exits as the code intends. */
int ShowWindowAsync(void *window, int command)
{
    (void)window;
    (void)command;
    return 1;
}

int SetForegroundWindow(void *window)
{
    (void)window;
    return 1;
}
