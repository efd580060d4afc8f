/*
 * Stands in for user32.dll on Linux: the three functions that Sys calls, done for real on the
 * X display named by DISPLAY through Xlib and the XTest extension. Mono loads it as
 * libuser32.so for DllImport("user32.dll") when this folder is on LD_LIBRARY_PATH.
 */
#include <X11/Xlib.h>
#include <X11/keysym.h>
#include <X11/extensions/XTest.h>

#define MOUSEEVENTF_MOVE 0x0001
#define MOUSEEVENTF_LEFTDOWN 0x0002
#define MOUSEEVENTF_LEFTUP 0x0004
#define MOUSEEVENTF_ABSOLUTE 0x8000
#define VK_LBUTTON 0x01
#define VK_CONTROL 0x11

static Display *display;
static unsigned char wasDown[256];

static Display *Open(void)
{
    if (!display)
        display = XOpenDisplay(NULL);
    return display;
}

int GetSystemMetrics(int index)
{
    Display *d = Open();
    if (index == 0)
        return DisplayWidth(d, DefaultScreen(d));
    if (index == 1)
        return DisplayHeight(d, DefaultScreen(d));
    return 0;
}

/* Absolute coordinates run from 0 to 65535 across the screen; they are scaled back to pixels. */
void mouse_event(int flags, int dx, int dy, int buttons, int extraInfo)
{
    Display *d = Open();
    if ((flags & MOUSEEVENTF_MOVE) && (flags & MOUSEEVENTF_ABSOLUTE))
    {
        int x = (int)(dx * (GetSystemMetrics(0) - 1) / 65535.0 + 0.5);
        int y = (int)(dy * (GetSystemMetrics(1) - 1) / 65535.0 + 0.5);
        XTestFakeMotionEvent(d, DefaultScreen(d), x, y, CurrentTime);
    }
    if (flags & MOUSEEVENTF_LEFTDOWN)
        XTestFakeButtonEvent(d, 1, True, CurrentTime);
    if (flags & MOUSEEVENTF_LEFTUP)
        XTestFakeButtonEvent(d, 1, False, CurrentTime);
    XSync(d, False);
}

static int IsKeySymDown(Display *d, const char *keys, KeySym sym)
{
    KeyCode code = XKeysymToKeycode(d, sym);
    return code != 0 && (keys[code / 8] & (1 << (code % 8)));
}

static int IsDown(Display *d, int vk)
{
    char keys[32];
    if (vk == VK_LBUTTON)
    {
        Window root, child;
        int rootX, rootY, x, y;
        unsigned int mask;
        XQueryPointer(d, DefaultRootWindow(d), &root, &child, &rootX, &rootY, &x, &y, &mask);
        return (mask & Button1Mask) != 0;
    }
    XQueryKeymap(d, keys);
    if (vk == VK_CONTROL)
        return IsKeySymDown(d, keys, XK_Control_L) || IsKeySymDown(d, keys, XK_Control_R);
    if (vk >= 'A' && vk <= 'Z')
        return IsKeySymDown(d, keys, XK_a + (vk - 'A'));
    if (vk >= 0x70 && vk <= 0x87)
        return IsKeySymDown(d, keys, XK_F1 + (vk - 0x70));
    return 0;
}

/* 0x8000 while the key is down, with bit 0 set when it was up at this key's previous call. */
short GetAsyncKeyState(int vk)
{
    int down = IsDown(Open(), vk);
    short state = down ? (short)(0x8000 | !wasDown[vk & 0xFF]) : 0;
    wasDown[vk & 0xFF] = (unsigned char)down;
    return state;
}
