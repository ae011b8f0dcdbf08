/*
 * Stand-in for the few Windows API functions that the parts call and that Mono does not
 * provide (user32 PostMessage, IsWindow, GetWindowLong and SetWindowLong, kernel32 Sleep,
 * SleepEx and GetShortPathName, gdi32 DeleteObject). Each calling assembly maps them here with
 * a <dllmap> in its .config.
 * PostMessage and IsWindow hand over to managed handlers that the engine stand-in registers
 * (stubs/engine/Shared/Engine.cs): they reach the window through Control.FromHandle.
 */
#include <stdint.h>
#include <string.h>
#include <unistd.h>

typedef int (*post_handler)(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam);
typedef int (*is_window_handler)(intptr_t hwnd);

static post_handler on_post;
static is_window_handler on_is_window;

void WinApiStandInRegister(post_handler post, is_window_handler is_window)
{
    on_post = post;
    on_is_window = is_window;
}

intptr_t PostMessage(intptr_t hwnd, int msg, intptr_t wparam, intptr_t lparam)
{
    return on_post ? on_post(hwnd, msg, wparam, lparam) : 0;
}

int IsWindow(intptr_t hwnd)
{
    return on_is_window ? on_is_window(hwnd) : 0;
}

/* Mono's windows keep no Win32 style bits: they read as 0, and a new style (such as an edit
 * box's digits-only ES_NUMBER) is not applied. */
int GetWindowLong(intptr_t hwnd, int index)
{
    (void)hwnd;
    (void)index;
    return 0;
}

int SetWindowLong(intptr_t hwnd, int index, int value)
{
    (void)hwnd;
    (void)index;
    (void)value;
    return 0;
}

void Sleep(int milliseconds)
{
    usleep((useconds_t)milliseconds * 1000);
}

int SleepEx(int milliseconds, int alertable)
{
    (void)alertable;
    usleep((useconds_t)milliseconds * 1000);
    return 0;
}

/* Paths have no 8.3 form here: the short name is the name itself (Mono marshals the
 * callers' strings as UTF-8). */
int GetShortPathName(const char *path, char *shortPath, int shortPathLength)
{
    int length = (int)strlen(path);
    if (shortPath == 0 || shortPathLength <= length)
        return length + 1;
    memcpy(shortPath, path, (size_t)length + 1);
    return length;
}

/* Mono's GetHbitmap hands out no GDI object, so there is nothing to delete. */
int DeleteObject(intptr_t handle)
{
    (void)handle;
    return 1;
}
