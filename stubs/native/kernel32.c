/*
 * Stand-in for the two ini-file calls of the Windows system library "kernel32" that
 * QuareTix.PVexpress.Deklarationen.MeteoSynWrapper (projects/QuareTix/PVexpress/Deklarationen/
 * MeteoSynWrapper.cs) P/Invokes: GetPrivateProfileString and WritePrivateProfileString. Mono has
 * no kernel32; these two read and write the ini file the caller names, as the callers use them:
 *
 * - GetPrivateProfileString copies the value of key in [section] (names without regard to
 *   case, value without surrounding blanks), or the default when the file, section or key is
 *   missing, into the caller's buffer of size characters, and returns the characters copied;
 * - WritePrivateProfileString sets key=value in [section], adding the key, the section or the
 *   file where they are missing, and returns nonzero when the file was written.
 *
 * Built by stubs/native/QuareTix.Native.targets into libkernel32.so; the exe's .config maps
 * "kernel32" to it with <dllmap>.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The whole file as text ("" when it is missing); the caller frees it. */
static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text;
    long n;
    if (f == NULL)
        return calloc(1, 1);
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = calloc(1, n + 1);
    if (text != NULL && fread(text, 1, n, f) != (size_t)n)
        text[0] = '\0';
    fclose(f);
    return text;
}

/* The line from s to its end, without its line break and surrounding blanks, into out. */
static const char *next_line(const char *s, char *out, size_t size)
{
    const char *end = s + strcspn(s, "\r\n");
    const char *b = s, *e = end;
    size_t n;
    while (b < e && isspace((unsigned char)*b)) b++;
    while (e > b && isspace((unsigned char)e[-1])) e--;
    n = (size_t)(e - b) < size - 1 ? (size_t)(e - b) : size - 1;
    memcpy(out, b, n);
    out[n] = '\0';
    if (*end == '\r') end++;
    if (*end == '\n') end++;
    return end;
}

/* Whether line is the header of section. */
static int is_section(const char *line, const char *section)
{
    size_t n = strlen(line);
    return n >= 2 && line[0] == '[' && line[n - 1] == ']' && strlen(section) == n - 2
        && strncasecmp(line + 1, section, n - 2) == 0;
}

/* The value of line when it holds key ("key=value"), else NULL. */
static const char *key_value(const char *line, const char *key)
{
    const char *eq = strchr(line, '=');
    const char *e = eq;
    if (eq == NULL || line[0] == '[' || line[0] == ';')
        return NULL;
    while (e > line && isspace((unsigned char)e[-1])) e--;
    if ((size_t)(e - line) != strlen(key) || strncasecmp(line, key, e - line) != 0)
        return NULL;
    eq++;
    while (isspace((unsigned char)*eq)) eq++;
    return eq;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char *text = read_file(filePath);
    const char *s = text, *found = NULL;
    char line[4096];
    int in_section = 0, n;
    if (size <= 0)
    {
        free(text);
        return 0;
    }
    while (text != NULL && *s && found == NULL)
    {
        s = next_line(s, line, sizeof line);
        if (line[0] == '[')
            in_section = is_section(line, section);
        else if (in_section)
            found = key_value(line, key);
    }
    if (found == NULL)
        found = def != NULL ? def : "";
    n = (int)strlen(found) < size - 1 ? (int)strlen(found) : size - 1;
    memcpy(retVal, found, n);
    retVal[n] = '\0';
    free(text);
    return n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *filePath)
{
    char *text;
    const char *s, *start;
    char line[4096];
    int in_section = 0, done = 0;
    FILE *f;
    if (section == NULL || key == NULL || val == NULL)
        return 0;
    text = read_file(filePath);
    if (text == NULL || (f = fopen(filePath, "wb")) == NULL)
    {
        free(text);
        return 0;
    }
    for (s = text; *s; )
    {
        start = s;
        s = next_line(s, line, sizeof line);
        if (line[0] == '[')
        {
            /* The section ends here without the key: it is added at its end. */
            if (in_section && !done)
            {
                fprintf(f, "%s=%s\n", key, val);
                done = 1;
            }
            in_section = is_section(line, section);
        }
        else if (in_section && !done && key_value(line, key) != NULL)
        {
            fprintf(f, "%s=%s\n", key, val);
            done = 1;
            continue;
        }
        fwrite(start, 1, s - start, f);
        if (s > start && s[-1] != '\n')
            fputc('\n', f);
    }
    if (!done)
    {
        if (!in_section)
            fprintf(f, "[%s]\n", section);
        fprintf(f, "%s=%s\n", key, val);
    }
    free(text);
    return fclose(f) == 0;
}
