/* Plain stand-in for Windows' user32.dll, built as libuser32.so beside Glassbrick.exe so that
 * Mono serves the program's DllImports from it. Only the functions the program calls. The
 * desktop magnifier, cursor and mouse calls print one line to standard error with the values
 * handed in, when they differ from the last call's; window calls succeed and do nothing; the
 * look-ups report nothing found. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>

static int same_floats(float *last, const float *now, int n, int *seen)
{
    int same = *seen && memcmp(last, now, n * sizeof(float)) == 0;
    memcpy(last, now, n * sizeof(float));
    *seen = 1;
    return same;
}

static void print_matrix(const char *name, const float *m)
{
    fprintf(stderr, "%s", name);
    for (int i = 0; i < 25; i++)
        fprintf(stderr, " %g", m[i]);
    fprintf(stderr, "\n");
}

int SetMagnificationDesktopMagnification(double scale, int x, int y)
{
    static double last_scale;
    static int last_x, last_y, seen;
    if (!seen || scale != last_scale || x != last_x || y != last_y)
        fprintf(stderr, "SetMagnificationDesktopMagnification %g %d %d\n", scale, x, y);
    last_scale = scale; last_x = x; last_y = y; seen = 1;
    return 1;
}

int SetMagnificationDesktopColorEffect(const float *effect)
{
    static float last[25];
    static int seen;
    if (!same_floats(last, effect, 25, &seen))
        print_matrix("SetMagnificationDesktopColorEffect", effect);
    return 1;
}

int ShowSystemCursor(int show)
{
    static int last = -1;
    if (show != last)
        fprintf(stderr, "ShowSystemCursor %d\n", show);
    last = show;
    return 1;
}

void mouse_event(int flags, int dx, int dy, int buttons, uintptr_t extra)
{
    static int last_flags = -1, last_dx, last_dy;
    if (flags != last_flags || dx != last_dx || dy != last_dy)
        fprintf(stderr, "mouse_event 0x%x %d %d\n", flags, dx, dy);
    last_flags = flags; last_dx = dx; last_dy = dy;
}

int GetSystemMetrics(int index) { return 0; }
int GetWindowLong(void *hwnd, int index) { return 0; }
int SetWindowLong(void *hwnd, int index, int value) { return 0; }
int SetWindowPos(void *hwnd, void *after, int x, int y, int cx, int cy, unsigned flags) { return 1; }
int SetForegroundWindow(void *hwnd) { return 1; }
int SetLayeredWindowAttributes(void *hwnd, unsigned key, unsigned char alpha, unsigned flags) { return 1; }
void *FindWindow(void *class_name, void *window_text) { return 0; }
int ShowWindow(void *hwnd, int cmd) { return 1; }
int GetGUIThreadInfo(void *thread, void *info) { return 0; }
int GetWindowRect(void *hwnd, void *rect) { return 0; }
void *GetForegroundWindow(void) { return 0; }
int GetWindowText(void *hwnd, void *text, int count) { return 0; }
