/* Plain stand-in for Windows' Magnification.dll, built as libMagnification.so beside
 * Glassbrick.exe so that Mono serves the program's DllImports from it. Only the functions the
 * program calls. The transform, source and colour calls print one line to standard error with
 * the values handed in, when they differ from the last call's; MagInitialize and
 * MagUninitialize succeed. */
#include "report.h"

int MagInitialize(void) { return 1; }
int MagUninitialize(void) { return 1; }

int MagSetFullscreenTransform(float level, int x, int y)
{
    static struct { float level; int x, y; } last;
    static int seen;
    struct { float level; int x, y; } now = { level, x, y };
    if (changed(&last, &now, sizeof now, &seen))
        fprintf(stderr, "MagSetFullscreenTransform %g %d %d\n", level, x, y);
    return 1;
}

int MagSetWindowTransform(void *hwnd, const float *transform)
{
    static float last[9];
    static int seen;
    if (changed(last, transform, sizeof last, &seen))
        print_floats("MagSetWindowTransform", transform, 9);
    return 1;
}

typedef struct { int x, y, width, height; } Rectangle;

int MagSetWindowSource(void *hwnd, Rectangle rect)
{
    static Rectangle last;
    static int seen;
    if (changed(&last, &rect, sizeof rect, &seen))
        fprintf(stderr, "MagSetWindowSource %d %d %d %d\n", rect.x, rect.y, rect.width, rect.height);
    return 1;
}

int MagSetFullscreenColorEffect(const float *effect)
{
    static float last[25];
    static int seen;
    if (changed(last, effect, sizeof last, &seen))
        print_floats("MagSetFullscreenColorEffect", effect, 25);
    return 1;
}

int MagSetColorEffect(void *hwnd, const float *effect)
{
    static float last[25];
    static int seen;
    if (changed(last, effect, sizeof last, &seen))
        print_floats("MagSetColorEffect", effect, 25);
    return 1;
}

