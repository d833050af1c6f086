/* Stand-in for the Windows kernel32 profile API, so that eBookReader's IniFile runs under Mono on
 * Linux (Mono loads it as libkernel32.so from the folder of eBookReader.exe). It holds only the
 * calls IniFile.cs makes: WritePrivateProfileString, GetPrivateProfileString and
 * GetPrivateProfileStringA, doing the real work on text INI files as the Windows calls do:
 * section and key names match ignoring case and surrounding spaces; a null key in a read lists the
 * section's key names, each ended by a zero byte, with one more zero at the end; a write with a
 * null value deletes the key, with a null key the section; a value longer than the buffer is cut
 * to fit with its terminator. Strings come from Mono as UTF-8; a backslash in a path is read as
 * the folder separator, as the managed code's paths are under MONO_IOMAP=all. */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct {
    char **line;
    int count;
} Lines;

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static Lines load(const char *path)
{
    Lines ls = { NULL, 0 };
    char *name = unix_path(path);
    FILE *f = fopen(name, "rb");
    free(name);
    if (!f)
        return ls;
    char *buf = NULL;
    size_t bufsize = 0, cap = 0;
    ssize_t n;
    while ((n = getline(&buf, &bufsize, f)) >= 0) {
        while (n > 0 && (buf[n - 1] == '\n' || buf[n - 1] == '\r'))
            buf[--n] = 0;
        if ((size_t)ls.count == cap) {
            cap = cap ? cap * 2 : 64;
            ls.line = realloc(ls.line, cap * sizeof(char *));
        }
        ls.line[ls.count++] = strdup(buf);
    }
    free(buf);
    fclose(f);
    return ls;
}

static int save(const char *path, Lines *ls)
{
    char *name = unix_path(path);
    FILE *f = fopen(name, "wb");
    free(name);
    if (!f)
        return 0;
    for (int i = 0; i < ls->count; i++)
        if (ls->line[i])
            fprintf(f, "%s\r\n", ls->line[i]);
    fclose(f);
    return 1;
}

static void release(Lines *ls)
{
    for (int i = 0; i < ls->count; i++)
        free(ls->line[i]);
    free(ls->line);
}

/* Trims spaces and tabs: *b points at the first kept byte, the result is the kept length. */
static size_t trimmed(const char *s, size_t n, const char **b)
{
    while (n > 0 && (*s == ' ' || *s == '\t')) {
        s++;
        n--;
    }
    while (n > 0 && (s[n - 1] == ' ' || s[n - 1] == '\t'))
        n--;
    *b = s;
    return n;
}

static int same_name(const char *s, size_t n, const char *name)
{
    const char *a, *b;
    size_t an = trimmed(s, n, &a), bn = trimmed(name, strlen(name), &b);
    return an == bn && strncasecmp(a, b, an) == 0;
}

/* The section name of a "[name]" line, or NULL for any other line. */
static const char *section_of(const char *line, size_t *n)
{
    const char *b;
    size_t len = trimmed(line, strlen(line), &b);
    if (len < 2 || b[0] != '[')
        return NULL;
    const char *end = memchr(b, ']', len);
    if (!end)
        return NULL;
    *n = end - b - 1;
    return b + 1;
}

/* The index of the section's header line, or -1; *end is the line after the section. */
static int find_section(Lines *ls, const char *section, int *end)
{
    int start = -1;
    for (int i = 0; i < ls->count; i++) {
        size_t n;
        const char *name = section_of(ls->line[i], &n);
        if (!name)
            continue;
        if (start >= 0) {
            *end = i;
            return start;
        }
        if (same_name(name, n, section))
            start = i;
    }
    *end = ls->count;
    return start;
}

/* The index of the key's line inside [from, to), or -1. */
static int find_key(Lines *ls, int from, int to, const char *key)
{
    for (int i = from; i < to; i++) {
        const char *eq = strchr(ls->line[i], '=');
        if (eq && same_name(ls->line[i], eq - ls->line[i], key))
            return i;
    }
    return -1;
}

/* Copies at most size - 1 bytes, never cutting a UTF-8 character, and ends them with a zero. */
static int copy_cut(char *buf, int size, const char *s, size_t n)
{
    if ((size_t)size - 1 < n) {
        n = size - 1;
        while (n > 0 && ((unsigned char)s[n] & 0xC0) == 0x80)
            n--;
    }
    memcpy(buf, s, n);
    buf[n] = 0;
    return (int)n;
}

static int list_keys(Lines *ls, int from, int to, char *buf, int size)
{
    int pos = 0;
    for (int i = from; i < to; i++) {
        const char *eq = strchr(ls->line[i], '='), *name;
        if (!eq)
            continue;
        size_t n = trimmed(ls->line[i], eq - ls->line[i], &name);
        if (pos + (int)n + 2 > size) {
            /* Cut to fit: the last name comes back partial, and the list still ends in two zeros. */
            if (size - pos >= 2) {
                memcpy(buf + pos, name, size - pos - 2);
                pos = size - 2;
            }
            buf[pos] = 0;
            buf[pos + 1] = 0;
            return size - 2;
        }
        memcpy(buf + pos, name, n);
        pos += n;
        buf[pos++] = 0;
    }
    buf[pos] = 0;
    return pos;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size,
                            const char *file)
{
    if (!buf || size <= 0)
        return 0;
    Lines ls = load(file);
    int end, start = section ? find_section(&ls, section, &end) : -1;
    int result;
    if (!key) {
        if (size < 2)
            result = buf[0] = 0;
        else if (start < 0)
            result = buf[0] = buf[1] = 0;
        else
            result = list_keys(&ls, start + 1, end, buf, size);
    } else {
        int at = start < 0 ? -1 : find_key(&ls, start + 1, end, key);
        const char *value;
        size_t n;
        if (at >= 0) {
            const char *eq = strchr(ls.line[at], '=') + 1;
            n = trimmed(eq, strlen(eq), &value);
        } else {
            n = trimmed(def ? def : "", def ? strlen(def) : 0, &value);
        }
        result = copy_cut(buf, size, value, n);
    }
    release(&ls);
    return result;
}

int GetPrivateProfileStringA(const char *section, const char *key, const char *def, char *buf, int size,
                             const char *file)
{
    return GetPrivateProfileString(section, key, def, buf, size, file);
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    if (!section)
        return 0;
    Lines ls = load(file);
    int end, start = find_section(&ls, section, &end);
    if (!key) {
        for (int i = start; start >= 0 && i < end; i++) {
            free(ls.line[i]);
            ls.line[i] = NULL;
        }
    } else {
        const char *k;
        size_t kn = trimmed(key, strlen(key), &k);
        int at = start < 0 ? -1 : find_key(&ls, start + 1, end, key);
        char *entry = NULL;
        if (value) {
            entry = malloc(kn + strlen(value) + 2);
            memcpy(entry, k, kn);
            entry[kn] = '=';
            strcpy(entry + kn + 1, value);
        }
        if (at >= 0) {
            free(ls.line[at]);
            ls.line[at] = entry;
        } else if (entry) {
            ls.line = realloc(ls.line, (ls.count + 2) * sizeof(char *));
            if (start < 0) {
                const char *s;
                size_t sn = trimmed(section, strlen(section), &s);
                char *header = malloc(sn + 3);
                header[0] = '[';
                memcpy(header + 1, s, sn);
                strcpy(header + 1 + sn, "]");
                ls.line[ls.count++] = header;
                ls.line[ls.count++] = entry;
            } else {
                /* The new key goes after the section's last line that is not blank. */
                int pos = end;
                while (pos > start + 1 && ls.line[pos - 1][strspn(ls.line[pos - 1], " \t")] == 0)
                    pos--;
                memmove(ls.line + pos + 1, ls.line + pos, (ls.count - pos) * sizeof(char *));
                ls.line[pos] = entry;
                ls.count++;
            }
        }
    }
    int ok = save(file, &ls);
    release(&ls);
    return ok;
}
