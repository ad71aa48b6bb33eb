/*
 * Stand-in for Windows' user32.dll, so that LangFlash runs under Mono where there is no Windows.
 * It is not the real library: it has only the three calls LangFlash makes, and its "windows" are
 * numbers read from a text file.
 *
 * On every call it reads the file named by the environment variable USER32_STANDIN. Its one line,
 * "WINDOW LAYOUT", is the foreground window (decimal) and the keyboard layout of that window's
 * thread (hex, e.g. 04190419 for Russian). No variable, no file or an unreadable line: there is no
 * foreground window (0). Each window is its own thread, and its number is the thread's id.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

static int read_foreground(unsigned long *window, unsigned long *layout)
{
    const char *path = getenv("USER32_STANDIN");
    FILE *file;
    int read;

    if (path == NULL || (file = fopen(path, "r")) == NULL)
        return 0;
    read = fscanf(file, "%lu %lx", window, layout) == 2;
    fclose(file);
    return read;
}

void *GetForegroundWindow(void)
{
    unsigned long window, layout;

    if (!read_foreground(&window, &layout))
        return NULL;
    return (void *)(uintptr_t)window;
}

uint32_t GetWindowThreadProcessId(void *window, uint32_t *process_id)
{
    if (process_id != NULL)
        *process_id = (uint32_t)(uintptr_t)window;
    return (uint32_t)(uintptr_t)window;
}

void *GetKeyboardLayout(uint32_t thread_id)
{
    unsigned long window, layout;

    if (!read_foreground(&window, &layout) || window != thread_id)
        return NULL;
    return (void *)(uintptr_t)layout;
}
