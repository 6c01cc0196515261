/* Stands in for the Windows DLLs (gdi32, user32, kernel32, mpr) that the program calls through
 * P/Invoke on its start and session paths (and the database tool 005, its console). Built by .ci/run and the start command as
 * libpvwin32.so and mapped entry by entry with <dllmap> in the programs' .config files.
 * X11 answers what it can (focused window, idle time through the XScreenSaver extension). */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <time.h>

typedef struct { uint32_t cbSize; uint32_t dwTime; } LASTINPUTINFO;
typedef struct { unsigned long window; int state; int kind; unsigned long til_or_since;
                 unsigned long idle; unsigned long eventMask; } XScreenSaverInfo;

static void *display;
static void *x11, *xss;

static void *abrir_display(void)
{
    if (display) return display;
    if (!x11) x11 = dlopen("libX11.so.6", RTLD_LAZY);
    if (!x11) return NULL;
    void *(*XOpenDisplay)(const char *) = (void *(*)(const char *))dlsym(x11, "XOpenDisplay");
    display = XOpenDisplay ? XOpenDisplay(getenv("DISPLAY")) : NULL;
    return display;
}

static uint32_t tick_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)(ts.tv_sec * 1000u + ts.tv_nsec / 1000000u);
}

/* gdi32: the font is also added to a PrivateFontCollection by the caller; GDI has none here. */
void *AddFontMemResourceEx(void *pbFont, uint32_t cbFont, void *pdv, uint32_t *pcFonts)
{
    if (pbFont == NULL || cbFont == 0) return NULL;
    if (pcFonts) *pcFonts = 1;
    return pbFont;
}

/* user32: the window that has the keyboard focus on the X display, 0 when none. */
void *GetActiveWindow(void)
{
    void *d = abrir_display();
    if (!d) return NULL;
    int (*XGetInputFocus)(void *, unsigned long *, int *) =
        (int (*)(void *, unsigned long *, int *))dlsym(x11, "XGetInputFocus");
    unsigned long w = 0; int revert = 0;
    if (XGetInputFocus) XGetInputFocus(d, &w, &revert);
    return w > 1 ? (void *)w : NULL;
}

/* user32: tick of the last keyboard or mouse input, from the X server's idle time. */
int GetLastInputInfo(LASTINPUTINFO *plii)
{
    void *d = abrir_display();
    if (!plii || !d) return 0;
    if (!xss) xss = dlopen("libXss.so.1", RTLD_LAZY);
    if (!xss) return 0;
    XScreenSaverInfo *(*alloc)(void) = (XScreenSaverInfo *(*)(void))dlsym(xss, "XScreenSaverAllocInfo");
    int (*query)(void *, unsigned long, XScreenSaverInfo *) =
        (int (*)(void *, unsigned long, XScreenSaverInfo *))dlsym(xss, "XScreenSaverQueryInfo");
    unsigned long (*root)(void *) = (unsigned long (*)(void *))dlsym(x11, "XDefaultRootWindow");
    if (!alloc || !query || !root) return 0;
    XScreenSaverInfo *info = alloc();
    int ok = info && query(d, root(d), info);
    if (ok) plii->dwTime = tick_ms() - (uint32_t)info->idle;
    free(info);
    return ok;
}

/* kernel32 */
uint32_t GetLastError(void) { return 0; }

/* user32: locking the desktop belongs to the X session, not to this program. */
int LockWorkStation(void) { return 0; }

/* mpr: no drive letter is mapped to a network share here (ERROR_NOT_CONNECTED). */
int WNetGetConnection(const void *localName, void *remoteName, int *length) { return 2250; }

/* kernel32: the console is the terminal the program runs in, which has no window handle here. */
void *GetConsoleWindow(void) { return NULL; }

/* user32: showing or hiding a window by its handle; the console's (0) is the terminal, left as it is.
 * Returns whether the window was visible before, as Windows does: none was. */
int ShowWindow(void *hWnd, int nCmdShow) { return 0; }
