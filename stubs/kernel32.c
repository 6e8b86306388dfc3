/* Stand-in for the two kernel32 INI functions EvdaRio calls through DllImport("kernel32"):
 * GetPrivateProfileString and WritePrivateProfileString, doing the INI work on Linux.
 * Backslashes in the path are read as slashes, as MONO_IOMAP=all does for the program's
 * own file calls. Built as libkernel32.so next to the program. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define MAX_LINES 4096
#define LINE_LEN 1024

static void unix_path(const char *in, char *out, size_t n)
{
    size_t i;
    for (i = 0; in[i] && i + 1 < n; i++)
        out[i] = in[i] == '\\' ? '/' : in[i];
    out[i] = 0;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s))
        s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1]))
        *--e = 0;
    return s;
}

/* Reads the file into lines; returns the count, or -1 when it can't be opened. */
static int read_lines(const char *path, char lines[][LINE_LEN])
{
    FILE *f = fopen(path, "r");
    int n = 0;
    if (!f)
        return -1;
    while (n < MAX_LINES && fgets(lines[n], LINE_LEN, f))
    {
        lines[n][strcspn(lines[n], "\r\n")] = 0;
        n++;
    }
    fclose(f);
    return n;
}

/* Is the line "[section]"? */
static int is_section(const char *line, const char *section)
{
    char buf[LINE_LEN];
    char *t;
    strcpy(buf, line);
    t = trim(buf);
    if (*t != '[' || t[strlen(t) - 1] != ']')
        return -1;
    t[strlen(t) - 1] = 0;
    return strcasecmp(trim(t + 1), section) == 0;
}

/* If the line is "key=value", returns a pointer to the value in line. */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    char name[LINE_LEN];
    if (!eq)
        return NULL;
    memcpy(name, line, eq - line);
    name[eq - line] = 0;
    return strcasecmp(trim(name), key) == 0 ? eq + 1 : NULL;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *ret, int size, const char *file)
{
    static char lines[MAX_LINES][LINE_LEN];
    char path[LINE_LEN];
    const char *value = def ? def : "";
    int n, i, in = 0;
    unix_path(file, path, sizeof path);
    n = read_lines(path, lines);
    for (i = 0; i < n; i++)
    {
        int s = is_section(lines[i], section);
        char *v;
        if (s >= 0)
            in = s;
        else if (in && (v = key_value(lines[i], key)) != NULL)
        {
            value = trim(v);
            break;
        }
    }
    if (size <= 0)
        return 0;
    /* Copies only the value and its terminator: callers may pass a size larger than the buffer. */
    n = (int)strlen(value);
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *file)
{
    static char lines[MAX_LINES][LINE_LEN];
    char path[LINE_LEN];
    int n, i, in = 0, last = -1, found = -1;
    FILE *f;
    unix_path(file, path, sizeof path);
    n = read_lines(path, lines);
    if (n < 0)
        n = 0;
    for (i = 0; i < n && found < 0; i++)
    {
        int s = is_section(lines[i], section);
        if (s >= 0)
            in = s;
        else if (in && key_value(lines[i], key))
            found = i;
        if (in && strlen(trim(lines[i])) > 0)
            last = i;
    }
    if (found < 0 && n + 2 > MAX_LINES)
        return 0;
    if (found >= 0)
        snprintf(lines[found], LINE_LEN, "%s=%s", key, val);
    else
    {
        if (last < 0)
        {
            last = n;
            snprintf(lines[n++], LINE_LEN, "[%s]", section);
        }
        memmove(lines[last + 2], lines[last + 1], (size_t)(n - last - 1) * LINE_LEN);
        snprintf(lines[last + 1], LINE_LEN, "%s=%s", key, val);
        n++;
    }
    f = fopen(path, "w");
    if (!f)
        return 0;
    for (i = 0; i < n; i++)
        fprintf(f, "%s\n", lines[i]);
    fclose(f);
    return 1;
}
