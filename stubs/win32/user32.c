/* Stand-in for user32's hot-key functions (RegisterHotKey, UnregisterHotKey), written from the
 * callers (src/HotKeyHelper.cs) and Windows' documented behaviour; Mono loads it as
 * libuser32.so from beside the exe for [DllImport("user32.dll")].
 * The table of registrations (window, id) -> (modifiers, key) is kept with Windows' rules for
 * conflicts. Where an X display is there (DISPLAY), hot keys are delivered on it: each one is
 * grabbed on the root window (also with Caps Lock and Num Lock on), and a thread of its own
 * posts WM_HOTKEY to the registered window for each press, as the ClientMessage that Mono's X11
 * WinForms driver takes as a posted message (_SWF_PostMessageAtom). A key that another program
 * holds fails as on Windows. Without a display only the table is kept.
 * Failures set the last error (errno, read by SetLastError = true) as Windows does. */
#include <errno.h>
#include <pthread.h>
#include <stdlib.h>
#include <sys/select.h>
#include <X11/Xlib.h>
#include <X11/keysym.h>

#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_HOTKEY_ALREADY_REGISTERED 1409
#define ERROR_HOTKEY_NOT_REGISTERED 1419
#define MOD_KEYS 0xF                 /* Alt, Ctrl, Shift, Win; MOD_NOREPEAT is no part of a combination */
#define WM_HOTKEY 0x312
#define X_MODS (Mod1Mask | ControlMask | ShiftMask | Mod4Mask)

static struct { void *wnd; int id, mods, vk, used; } table[256];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static Display *dpy;                 /* this stand-in's own connection; used under lock only */
static int x_tried, x_denied;
static Atom post_atom;               /* _SWF_PostMessageAtom: Mono's X11 driver takes it as a posted message */
static XErrorHandler prev_handler;
static const unsigned int locks[4] = { 0, LockMask, Mod2Mask, LockMask | Mod2Mask };

static int find(void *wnd, int id)
{
    for (int i = 0; i < 256; i++)
        if (table[i].used && table[i].wnd == wnd && table[i].id == id) return i;
    return -1;
}

/* The key FrmItem accepts (A-Z, 0-9, F1-F12, Page Up .. Down) on this display; 0 for no key. */
static KeyCode keycode(int vk)
{
    static const KeySym nav[8] = { XK_Prior, XK_Next, XK_End, XK_Home, XK_Left, XK_Up, XK_Right, XK_Down };
    KeySym sym = NoSymbol;
    if (vk >= 'A' && vk <= 'Z') sym = XK_a + (vk - 'A');
    else if (vk >= '0' && vk <= '9') sym = XK_0 + (vk - '0');
    else if (vk >= 0x70 && vk <= 0x7B) sym = XK_F1 + (vk - 0x70);
    else if (vk >= 0x21 && vk <= 0x28) sym = nav[vk - 0x21];
    return sym == NoSymbol ? 0 : XKeysymToKeycode(dpy, sym);
}

static unsigned int x_mods(int mods)
{
    return (mods & 1 ? Mod1Mask : 0) | (mods & 2 ? ControlMask : 0) | (mods & 4 ? ShiftMask : 0) | (mods & 8 ? Mod4Mask : 0);
}

/* Errors on this connection are noted (Xlib's default handler would end the process); the
 * others go on to the handler that was there before (Mono's). */
static int on_error(Display *d, XErrorEvent *e)
{
    if (d != dpy) return prev_handler ? prev_handler(d, e) : 0;
    if (e->error_code == BadAccess) x_denied = 1;
    return 0;
}

static void grab(int i, int on)
{
    KeyCode kc = keycode(table[i].vk);
    Window root = DefaultRootWindow(dpy);
    for (int k = 0; kc && k < 4; k++) {
        if (on) XGrabKey(dpy, kc, x_mods(table[i].mods) | locks[k], root, False, GrabModeAsync, GrabModeAsync);
        else XUngrabKey(dpy, kc, x_mods(table[i].mods) | locks[k], root);
    }
}

/* Waits for presses of the grabbed keys and posts WM_HOTKEY (id, modifiers | key << 16). */
static void *listen_keys(void *arg)
{
    int fd = ConnectionNumber(dpy);
    for (;;) {
        fd_set set;
        struct timeval wait = { 0, 100000 };   /* also picks up events that a call's XSync read */
        FD_ZERO(&set);
        FD_SET(fd, &set);
        select(fd + 1, &set, NULL, NULL, &wait);
        pthread_mutex_lock(&lock);
        while (XPending(dpy)) {
            XEvent ev;
            XNextEvent(dpy, &ev);
            if (ev.type != KeyPress) continue;
            for (int i = 0; i < 256; i++) {
                if (!table[i].used || keycode(table[i].vk) != ev.xkey.keycode
                    || (ev.xkey.state & X_MODS) != x_mods(table[i].mods)) continue;
                XEvent msg = { 0 };
                msg.xclient.type = ClientMessage;
                msg.xclient.window = (Window)table[i].wnd;
                msg.xclient.message_type = post_atom;
                msg.xclient.format = 32;
                msg.xclient.data.l[0] = (long)table[i].wnd;
                msg.xclient.data.l[1] = WM_HOTKEY;
                msg.xclient.data.l[2] = table[i].id;
                msg.xclient.data.l[3] = table[i].mods | table[i].vk << 16;
                XSendEvent(dpy, (Window)table[i].wnd, False, NoEventMask, &msg);
            }
            XFlush(dpy);
        }
        pthread_mutex_unlock(&lock);
    }
    return arg;
}

/* Opens the connection and starts the listener, once; called under lock. */
static void open_display(void)
{
    pthread_t thread;
    if (x_tried) return;
    x_tried = 1;
    if (!getenv("DISPLAY") || !(dpy = XOpenDisplay(NULL))) return;
    prev_handler = XSetErrorHandler(on_error);
    post_atom = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    if (pthread_create(&thread, NULL, listen_keys, NULL) == 0) pthread_detach(thread);
}

int RegisterHotKey(void *wnd, int id, int mods, int vk)
{
    int i, free_slot = -1, err = 0;
    mods &= MOD_KEYS;
    pthread_mutex_lock(&lock);
    open_display();
    if (find(wnd, id) >= 0) err = ERROR_HOTKEY_ALREADY_REGISTERED;
    for (i = 0; i < 256 && !err; i++) {
        if (!table[i].used) { if (free_slot < 0) free_slot = i; }
        else if (table[i].mods == mods && table[i].vk == vk) err = ERROR_HOTKEY_ALREADY_REGISTERED;
    }
    if (!err && free_slot < 0) err = ERROR_NOT_ENOUGH_MEMORY;
    if (!err) {
        table[free_slot].wnd = wnd; table[free_slot].id = id;
        table[free_slot].mods = mods; table[free_slot].vk = vk; table[free_slot].used = 1;
    }
    if (!err && dpy) {
        x_denied = 0;
        grab(free_slot, 1);
        XSync(dpy, False);
        if (x_denied) {                  /* another program holds the key */
            grab(free_slot, 0);
            XSync(dpy, False);
            table[free_slot].used = 0;
            err = ERROR_HOTKEY_ALREADY_REGISTERED;
        }
    }
    pthread_mutex_unlock(&lock);
    if (err) errno = err;
    return !err;
}

int UnregisterHotKey(void *wnd, int id)
{
    int i;
    pthread_mutex_lock(&lock);
    if ((i = find(wnd, id)) >= 0) {
        table[i].used = 0;
        if (dpy) { grab(i, 0); XFlush(dpy); }
    }
    pthread_mutex_unlock(&lock);
    if (i < 0) errno = ERROR_HOTKEY_NOT_REGISTERED;
    return i >= 0;
}
