/* Stand-in for user32's hot-key functions (RegisterHotKey, UnregisterHotKey), written from the
 * callers (src/HotKeyHelper.cs) and Windows' documented behaviour; Mono loads it as
 * libuser32.so from beside the exe for [DllImport("user32.dll")].
 * Windows' hot-key service is not rebuilt (no WM_HOTKEY is ever sent): only the table of
 * registrations (window, id) -> (modifiers, key) is kept, with Windows' rules for conflicts.
 * Failures set the last error (errno, read by SetLastError = true) as Windows does. */
#include <errno.h>
#include <pthread.h>

#define ERROR_NOT_ENOUGH_MEMORY 8
#define ERROR_HOTKEY_ALREADY_REGISTERED 1409
#define ERROR_HOTKEY_NOT_REGISTERED 1419
#define MOD_KEYS 0xF                 /* Alt, Ctrl, Shift, Win; MOD_NOREPEAT is no part of a combination */

static struct { void *wnd; int id, mods, vk, used; } table[256];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static int find(void *wnd, int id)
{
    for (int i = 0; i < 256; i++)
        if (table[i].used && table[i].wnd == wnd && table[i].id == id) return i;
    return -1;
}

int RegisterHotKey(void *wnd, int id, int mods, int vk)
{
    int i, free_slot = -1, err = 0;
    mods &= MOD_KEYS;
    pthread_mutex_lock(&lock);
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
    pthread_mutex_unlock(&lock);
    if (err) errno = err;
    return !err;
}

int UnregisterHotKey(void *wnd, int id)
{
    int i;
    pthread_mutex_lock(&lock);
    if ((i = find(wnd, id)) >= 0) table[i].used = 0;
    pthread_mutex_unlock(&lock);
    if (i < 0) errno = ERROR_HOTKEY_NOT_REGISTERED;
    return i >= 0;
}
