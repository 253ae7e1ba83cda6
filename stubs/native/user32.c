/* Stand-in for Windows' user32.dll (keybd_event), which Mono lacks: sends the key to the X display through the XTest extension. */
#include <dlfcn.h>
#include <stddef.h>
#include <stdint.h>

/* The few Xlib and XTest calls used, declared here so that no development headers are needed. */
typedef struct _XDisplay Display;
typedef unsigned long KeySym;

static Display *(*XOpenDisplay)(const char *name);
static unsigned char (*XKeysymToKeycode)(Display *display, KeySym keysym);
static int (*XTestFakeKeyEvent)(Display *display, unsigned int keycode, int is_press, unsigned long delay);
static int (*XFlush)(Display *display);

#define VK_CAPITAL 0x14
#define KEYEVENTF_KEYUP 0x0002
#define XK_Caps_Lock 0xffe5

/* The connection to the display named by $DISPLAY, opened on first use; NULL if there is none. */
static Display *open_display(void)
{
    static Display *display;
    void *x11, *xtst;
    if (display)
        return display;
    x11 = dlopen("libX11.so.6", RTLD_NOW | RTLD_GLOBAL);
    xtst = dlopen("libXtst.so.6", RTLD_NOW);
    if (!x11 || !xtst)
        return NULL;
    XOpenDisplay = dlsym(x11, "XOpenDisplay");
    XKeysymToKeycode = dlsym(x11, "XKeysymToKeycode");
    XFlush = dlsym(x11, "XFlush");
    XTestFakeKeyEvent = dlsym(xtst, "XTestFakeKeyEvent");
    if (!XOpenDisplay || !XKeysymToKeycode || !XFlush || !XTestFakeKeyEvent)
        return NULL;
    display = XOpenDisplay(NULL);
    return display;
}

/*
 * Presses (or with KEYEVENTF_KEYUP releases) the key with virtual-key code bVk, as if typed.
 * The program sends only Caps Lock (VK_CAPITAL); other keys are not mapped and are dropped, as
 * is every key when no display can be reached (keybd_event reports nothing either way).
 */
void keybd_event(unsigned char bVk, unsigned char bScan, uint32_t dwFlags, uintptr_t dwExtraInfo)
{
    Display *display;
    unsigned char keycode;
    (void)bScan;
    (void)dwExtraInfo;

    if (bVk != VK_CAPITAL)
        return;
    display = open_display();
    if (!display)
        return;
    keycode = XKeysymToKeycode(display, XK_Caps_Lock);
    if (!keycode)
        return;
    XTestFakeKeyEvent(display, keycode, (dwFlags & KEYEVENTF_KEYUP) ? 0 : 1, 0 /* CurrentTime */);
    XFlush(display);
}
