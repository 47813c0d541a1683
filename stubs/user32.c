/* Stand-in for Windows' user32, which Mono lacks: the two calls of NativeMethods.
   Build: gcc -shared -fPIC -o stubs/libuser32.so stubs/user32.c */
#include <stdlib.h>
#include <string.h>

static char *names[0x4000];
static int count;

/* Each name gets its own message number from 0xC000 up; the same name, the same number. */
int RegisterWindowMessage(const char *name)
{
    int i;
    for (i = 0; i < count; i++)
        if (strcmp(names[i], name) == 0)
            return 0xC000 + i;
    if (count == 0x4000)
        return 0;
    names[count] = strdup(name);
    return 0xC000 + count++;
}

/* There are no other programs' windows to reach here: nothing is posted. */
int PostMessage(void *hwnd, int msg, void *wparam, void *lparam)
{
    return 0;
}
