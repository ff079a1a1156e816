/*
 * Stand-in for the Windows host API (user32, kernel32) that src/PLCEx/Control/Main/Base.cs calls,
 * for running under Mono on Linux. Built into libwinapi.so by stubs/Stubs.csproj and mapped to
 * "user32"/"kernel32" for PLCEx.Control.dll by PLCEx.Control.dll.config.
 *
 * SetWindowLong/GetWindowLong: keep a value per window handle and index in a table; there is no
 *   Win32 window behind them. SetWindowLong returns the previous value, an unset entry reads 0.
 * GetLastInputInfo: the last input time as a tick count on the clock Mono's Environment.TickCount
 *   uses (CLOCK_MONOTONIC_COARSE where there is one, milliseconds, 32 bits). When an X display and
 *   libXss are there, it is the X server's last keyboard/mouse input (now minus the XScreenSaver
 *   idle time); otherwise no input can be seen and it is the moment this library was loaded.
 * GetPrivateProfileString/WritePrivateProfileString: read and write the INI file itself, as the
 *   ANSI Windows functions do for the calls Base.GetINI/SetINI make: names match case-insensitively,
 *   blanks around names and values are dropped, lines starting with ';' are comments, one pair of
 *   quotes around a value is removed on reading. A NULL value deletes the key, a NULL key the
 *   section. Listing (a NULL section or key on reading) is not supported: it answers the default.
 *   Base declares the return values as long, so they are returned as 64-bit integers.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

/* ---- user32: window longs ---- */

struct window_long {
    intptr_t hwnd;
    int index;
    int32_t value;
    struct window_long *next;
};

static struct window_long *window_longs;
static pthread_mutex_t window_lock = PTHREAD_MUTEX_INITIALIZER;

static struct window_long *find_window_long(intptr_t hwnd, int index, int create)
{
    struct window_long *w;
    for (w = window_longs; w; w = w->next)
        if (w->hwnd == hwnd && w->index == index)
            return w;
    if (!create || !(w = calloc(1, sizeof *w)))
        return NULL;
    w->hwnd = hwnd;
    w->index = index;
    w->next = window_longs;
    window_longs = w;
    return w;
}

int32_t GetWindowLong(intptr_t hwnd, int index)
{
    pthread_mutex_lock(&window_lock);
    struct window_long *w = find_window_long(hwnd, index, 0);
    int32_t value = w ? w->value : 0;
    pthread_mutex_unlock(&window_lock);
    return value;
}

int32_t SetWindowLong(intptr_t hwnd, int index, int32_t value)
{
    int32_t previous = 0;
    pthread_mutex_lock(&window_lock);
    struct window_long *w = find_window_long(hwnd, index, 1);
    if (w) {
        previous = w->value;
        w->value = value;
    }
    pthread_mutex_unlock(&window_lock);
    return previous;
}

/* ---- user32: last input ---- */

typedef struct {
    uint32_t cbSize;
    uint32_t dwTime;
} LASTINPUTINFO;

typedef struct {
    unsigned long window;
    int state;
    int kind;
    unsigned long til_or_since;
    unsigned long idle;
    unsigned long event_mask;
} XScreenSaverInfo;

static uint32_t load_tick;
static void *x_display;
static int (*x_query_info)(void *, unsigned long, XScreenSaverInfo *);
static unsigned long x_root;
static pthread_mutex_t input_lock = PTHREAD_MUTEX_INITIALIZER;

static uint32_t tick_now(void)
{
    struct timespec ts;
#ifdef CLOCK_MONOTONIC_COARSE
    clock_gettime(CLOCK_MONOTONIC_COARSE, &ts);
#else
    clock_gettime(CLOCK_MONOTONIC, &ts);
#endif
    return (uint32_t)((uint64_t)ts.tv_sec * 1000 + ts.tv_nsec / 1000000);
}

__attribute__((constructor)) static void on_load(void)
{
    load_tick = tick_now();
    void *x11 = dlopen("libX11.so.6", RTLD_NOW);
    void *xss = dlopen("libXss.so.1", RTLD_NOW);
    if (!x11 || !xss)
        return;
    void *(*open_display)(const char *) = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
    unsigned long (*default_root)(void *) = (unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow");
    x_query_info = (int (*)(void *, unsigned long, XScreenSaverInfo *))dlsym(xss, "XScreenSaverQueryInfo");
    if (open_display && default_root && x_query_info && (x_display = open_display(NULL)))
        x_root = default_root(x_display);
}

int GetLastInputInfo(LASTINPUTINFO *plii)
{
    if (!plii)
        return 0;
    uint32_t time = load_tick;
    pthread_mutex_lock(&input_lock);
    if (x_display) {
        XScreenSaverInfo info;
        if (x_query_info(x_display, x_root, &info))
            time = tick_now() - (uint32_t)info.idle;
    }
    pthread_mutex_unlock(&input_lock);
    plii->dwTime = time;
    return 1;
}

/* ---- kernel32: INI files ---- */

struct ini_line {
    char *text;       /* the line without its line break */
    int is_section;
    char *name;       /* section name or key, trimmed (NULL for other lines) */
    char *value;      /* value, trimmed (keys only) */
};

static pthread_mutex_t ini_lock = PTHREAD_MUTEX_INITIALIZER;

struct ini_file {
    struct ini_line *lines;
    int count;
    const char *newline;
};

static char *trim(char *s)
{
    while (*s == ' ' || *s == '\t')
        s++;
    char *end = s + strlen(s);
    while (end > s && (end[-1] == ' ' || end[-1] == '\t'))
        *--end = 0;
    return s;
}

static void ini_free(struct ini_file *f)
{
    for (int i = 0; i < f->count; i++) {
        free(f->lines[i].text);
        free(f->lines[i].name);
        free(f->lines[i].value);
    }
    free(f->lines);
    f->lines = NULL;
    f->count = 0;
}

static int ini_add(struct ini_file *f, int at, const char *text)
{
    struct ini_line *lines = realloc(f->lines, (f->count + 1) * sizeof *lines);
    if (!lines)
        return 0;
    f->lines = lines;
    memmove(lines + at + 1, lines + at, (f->count - at) * sizeof *lines);
    f->count++;
    struct ini_line *l = &lines[at];
    memset(l, 0, sizeof *l);
    l->text = strdup(text);
    char *copy = strdup(text);
    char *s = trim(copy);
    if (*s == '[') {
        char *end = strchr(s, ']');
        if (end) {
            *end = 0;
            l->is_section = 1;
            l->name = strdup(trim(s + 1));
        }
    } else if (*s && *s != ';') {
        char *eq = strchr(s, '=');
        if (eq) {
            *eq = 0;
            l->name = strdup(trim(s));
            l->value = strdup(trim(eq + 1));
        }
    }
    free(copy);
    return 1;
}

/* Reads the file; a missing file reads as empty. Returns 0 when it cannot be read. */
static int ini_read(const char *path, struct ini_file *f)
{
    memset(f, 0, sizeof *f);
    f->newline = "\r\n";
    FILE *fp = fopen(path, "rb");
    if (!fp)
        return 1;
    char *data = NULL;
    size_t size = 0, cap = 0, n;
    char chunk[4096];
    while ((n = fread(chunk, 1, sizeof chunk, fp)) > 0) {
        if (size + n + 1 > cap) {
            cap = (size + n + 1) * 2;
            char *grown = realloc(data, cap);
            if (!grown) {
                free(data);
                fclose(fp);
                return 0;
            }
            data = grown;
        }
        memcpy(data + size, chunk, n);
        size += n;
    }
    fclose(fp);
    if (!data)
        return 1;
    data[size] = 0;
    if (!strstr(data, "\r\n") && strchr(data, '\n'))
        f->newline = "\n";
    char *line = data;
    while (*line) {
        char *end = strchr(line, '\n');
        if (end)
            *end = 0;
        size_t len = strlen(line);
        if (len && line[len - 1] == '\r')
            line[len - 1] = 0;
        ini_add(f, f->count, line);
        if (!end)
            break;
        line = end + 1;
    }
    free(data);
    return 1;
}

static int ini_write(const char *path, struct ini_file *f)
{
    FILE *fp = fopen(path, "wb");
    if (!fp)
        return 0;
    for (int i = 0; i < f->count; i++)
        fprintf(fp, "%s%s", f->lines[i].text, f->newline);
    return fclose(fp) == 0;
}

/* The index of the section's header line, or -1. */
static int ini_section(struct ini_file *f, const char *section)
{
    for (int i = 0; i < f->count; i++)
        if (f->lines[i].is_section && strcasecmp(f->lines[i].name, section) == 0)
            return i;
    return -1;
}

/* The index of the key's line in the section starting at header, or -1. */
static int ini_key(struct ini_file *f, int header, const char *key)
{
    for (int i = header + 1; i < f->count && !f->lines[i].is_section; i++)
        if (f->lines[i].name && strcasecmp(f->lines[i].name, key) == 0)
            return i;
    return -1;
}

static void ini_remove(struct ini_file *f, int at, int count)
{
    for (int i = at; i < at + count; i++) {
        free(f->lines[i].text);
        free(f->lines[i].name);
        free(f->lines[i].value);
    }
    memmove(f->lines + at, f->lines + at + count, (f->count - at - count) * sizeof *f->lines);
    f->count -= count;
}

/* Copies at most size-1 bytes, not splitting a UTF-8 character; returns the bytes copied. */
static int64_t copy_out(const char *value, char *buffer, int size)
{
    if (!buffer || size <= 0)
        return 0;
    size_t len = strlen(value);
    if (len > (size_t)size - 1) {
        len = size - 1;
        while (len > 0 && ((unsigned char)value[len] & 0xC0) == 0x80)
            len--;
    }
    memcpy(buffer, value, len);
    buffer[len] = 0;
    return (int64_t)len;
}

static int64_t get_string(const char *section, const char *key, const char *default_value,
                          char *buffer, int size, const char *path)
{
    char *fallback = strdup(default_value ? default_value : "");
    char *result = trim(fallback);
    struct ini_file f;
    int64_t copied;
    if (section && key && path && ini_read(path, &f)) {
        int header = ini_section(&f, section);
        int line = header < 0 ? -1 : ini_key(&f, header, key);
        if (line >= 0) {
            char *v = f.lines[line].value;
            size_t len = strlen(v);
            if (len >= 2 && (v[0] == '"' || v[0] == '\'') && v[len - 1] == v[0]) {
                v[len - 1] = 0;
                v++;
            }
            copied = copy_out(v, buffer, size);
            ini_free(&f);
            free(fallback);
            return copied;
        }
        ini_free(&f);
    }
    copied = copy_out(result, buffer, size);
    free(fallback);
    return copied;
}

static int64_t write_string(const char *section, const char *key, const char *value, const char *path)
{
    struct ini_file f;
    if (!section || !path || !ini_read(path, &f))
        return 0;
    int ok = 1;
    int header = ini_section(&f, section);
    if (!key) {
        if (header >= 0) {
            int end = header + 1;
            while (end < f.count && !f.lines[end].is_section)
                end++;
            ini_remove(&f, header, end - header);
        }
    } else {
        int line = header < 0 ? -1 : ini_key(&f, header, key);
        if (!value) {
            if (line >= 0)
                ini_remove(&f, line, 1);
        } else {
            char *text = malloc(strlen(key) + strlen(value) + 2);
            if (!text) {
                ini_free(&f);
                return 0;
            }
            sprintf(text, "%s=%s", key, value);
            if (line >= 0) {
                ini_remove(&f, line, 1);
                ok = ini_add(&f, line, text);
            } else if (header >= 0) {
                /* after the section's last non-blank line */
                int at = header + 1;
                for (int i = header + 1; i < f.count && !f.lines[i].is_section; i++)
                    if (*f.lines[i].text)
                        at = i + 1;
                ok = ini_add(&f, at, text);
            } else {
                char *head = malloc(strlen(section) + 3);
                ok = head != NULL;
                if (ok) {
                    sprintf(head, "[%s]", section);
                    ok = ini_add(&f, f.count, head) && ini_add(&f, f.count, text);
                    free(head);
                }
            }
            free(text);
        }
    }
    ok = ok && ini_write(path, &f);
    ini_free(&f);
    return ok;
}

int64_t GetPrivateProfileString(const char *section, const char *key, const char *default_value,
                                char *buffer, int size, const char *path)
{
    pthread_mutex_lock(&ini_lock);
    int64_t result = get_string(section, key, default_value, buffer, size, path);
    pthread_mutex_unlock(&ini_lock);
    return result;
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    pthread_mutex_lock(&ini_lock);
    int64_t result = write_string(section, key, value, path);
    pthread_mutex_unlock(&ini_lock);
    return result;
}
