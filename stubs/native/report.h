/* What the native stand-ins share: telling a call's values from the last call's, and printing
 * them to standard error. */
#include <stdio.h>
#include <string.h>

static int changed(void *last, const void *now, size_t size, int *seen)
{
    int differs = !*seen || memcmp(last, now, size) != 0;
    memcpy(last, now, size);
    *seen = 1;
    return differs;
}

static void print_floats(const char *name, const float *values, int n)
{
    fprintf(stderr, "%s", name);
    for (int i = 0; i < n; i++)
        fprintf(stderr, " %g", values[i]);
    fprintf(stderr, "\n");
}
