/* Plain stand-in for Windows' user32.dll, built as libuser32.so beside Glassbrick.exe so that
 * Mono serves the program's DllImports from it. Only the functions the program calls. The
 * desktop magnifier, cursor and mouse calls print one line to standard error with the values
 * handed in, when they differ from the last call's; window calls succeed and do nothing; the
 * look-ups report nothing found. */
#include <stdint.h>
#include "report.h"

int SetMagnificationDesktopMagnification(double scale, int x, int y)
{
    static struct { double scale; int x, y; } last;
    static int seen;
    struct { double scale; int x, y; } now = { scale, x, y };
    if (changed(&last, &now, sizeof now, &seen))
        fprintf(stderr, "SetMagnificationDesktopMagnification %g %d %d\n", scale, x, y);
    return 1;
}

int SetMagnificationDesktopColorEffect(const float *effect)
{
    static float last[25];
    static int seen;
    if (changed(last, effect, sizeof last, &seen))
        print_floats("SetMagnificationDesktopColorEffect", effect, 25);
    return 1;
}

int ShowSystemCursor(int show)
{
    static int last, seen;
    if (changed(&last, &show, sizeof show, &seen))
        fprintf(stderr, "ShowSystemCursor %d\n", show);
    return 1;
}

void mouse_event(int flags, int dx, int dy, int buttons, uintptr_t extra)
{
    static struct { int flags, dx, dy; } last;
    static int seen;
    struct { int flags, dx, dy; } now = { flags, dx, dy };
    if (changed(&last, &now, sizeof now, &seen))
        fprintf(stderr, "mouse_event 0x%x %d %d\n", flags, dx, dy);
}

int SetWindowLong(void *hwnd, int index, int value) { return 0; }
int SetWindowPos(void *hwnd, void *after, int x, int y, int cx, int cy, unsigned flags) { return 1; }
int SetForegroundWindow(void *hwnd) { return 1; }
int SetLayeredWindowAttributes(void *hwnd, unsigned key, unsigned char alpha, unsigned flags) { return 1; }
int ShowWindow(void *hwnd, int cmd) { return 1; }
int GetGUIThreadInfo(void *thread, void *info) { return 0; }
int GetWindowRect(void *hwnd, void *rect) { return 0; }
void *GetForegroundWindow(void) { return 0; }
int GetWindowText(void *hwnd, void *text, int count) { return 0; }
