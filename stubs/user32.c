/*
 * Stand-in for Windows' user32.dll, used to run the program on Linux under Mono.
 * It is not part of the program: Mono loads it for DllImport("user32.dll") when
 * LD_LIBRARY_PATH holds this folder, and it plays the calls that src/CWin32.cs declares on
 * the X display. A window handle is an X window id.
 *
 * Build: gcc -shared -fPIC -o stubs/libuser32.so stubs/user32.c -lX11 -lXtst -lpthread
 */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>
#include <X11/keysym.h>
#include <X11/Xproto.h>
#include <X11/extensions/XTest.h>
#include <X11/extensions/record.h>
#include <poll.h>
#include <pthread.h>
#include <stdint.h>
#include <string.h>

typedef unsigned long HWND;
typedef struct { int32_t x, y; } POINT;
typedef struct { int32_t left, top, right, bottom; } RECT;
typedef struct { POINT pt; uint32_t mouseData, flags, time; uintptr_t dwExtraInfo; } MSLLHOOKSTRUCT;
typedef intptr_t (*HOOKPROC)(int nCode, intptr_t wParam, intptr_t lParam);

#define WH_MOUSE_LL 14
#define WM_LBUTTONDOWN 0x0201
#define WM_HOTKEY 0x0312
#define MOD_ALT 1
#define MOD_CONTROL 2
#define MOD_SHIFT 4
#define MOUSEEVENTF_LEFTDOWN 2
#define MOUSEEVENTF_LEFTUP 4
#define GA_ROOT 2

static Display *dpy;                 /* window queries, focus and synthetic clicks */
static Display *hk_dpy;              /* hotkey grabs and their events */
static Display *rec_ctl, *rec_data;  /* the mouse hook's XRecord connections */
static XErrorHandler prev_handler;
static volatile int hk_error;

/* Errors on this library's own connections (a window gone, a key already grabbed) are
 * answers, not faults; those of any other connection go to the handler that was there. */
static int on_error(Display *d, XErrorEvent *e)
{
    if (d == hk_dpy)
        hk_error = e->error_code;
    if (d == dpy || d == hk_dpy || d == rec_ctl || d == rec_data)
        return 0;
    return prev_handler ? prev_handler(d, e) : 0;
}

/* Windows Forms sets its own handler when it starts, so ours is put back in front of it
 * before each use. */
static void chain_error_handler(void)
{
    XErrorHandler cur = XSetErrorHandler(on_error);
    if (cur != on_error)
        prev_handler = cur;
}

static Display *display(void)
{
    chain_error_handler();
    if (!dpy)
        dpy = XOpenDisplay(NULL);
    return dpy;
}

static Window root_of(void)
{
    return DefaultRootWindow(display());
}

/* The top window above w: the child of the root that holds it. */
static HWND top_of(HWND w)
{
    Window root, parent, *children;
    unsigned int n;
    while (w) {
        if (!XQueryTree(display(), w, &root, &parent, &children, &n))
            return 0;
        if (children)
            XFree(children);
        if (parent == root || parent == None)
            return w;
        w = parent;
    }
    return 0;
}

HWND WindowFromPoint(POINT pt)
{
    Window root = root_of(), w = root, child;
    int cx, cy;
    while (XTranslateCoordinates(display(), root, w, pt.x, pt.y, &cx, &cy, &child) && child != None)
        w = child;
    return w;
}

HWND GetAncestor(HWND hwnd, unsigned int flags)
{
    return flags == GA_ROOT ? top_of(hwnd) : 0;
}

HWND GetParent(HWND hwnd)
{
    Window root, parent, *children;
    unsigned int n;
    if (!XQueryTree(display(), hwnd, &root, &parent, &children, &n))
        return 0;
    if (children)
        XFree(children);
    return parent == root ? 0 : parent;
}

HWND GetForegroundWindow(void)
{
    Window focus, root, child;
    int revert, rx, ry, wx, wy;
    unsigned int mask;
    XGetInputFocus(display(), &focus, &revert);
    if (focus == None || focus == PointerRoot) {
        /* Focus follows the pointer: the top window under it. */
        if (!XQueryPointer(dpy, root_of(), &root, &child, &rx, &ry, &wx, &wy, &mask))
            return 0;
        return child;
    }
    return top_of(focus);
}

int SetForegroundWindow(HWND hwnd)
{
    XRaiseWindow(display(), hwnd);
    XSetInputFocus(dpy, hwnd, RevertToPointerRoot, CurrentTime);
    XSync(dpy, False);
    return 1;
}

int IsWindow(HWND hwnd)
{
    XWindowAttributes a;
    return hwnd && XGetWindowAttributes(display(), hwnd, &a) != 0;
}

int GetWindowRect(HWND hwnd, RECT *rc)
{
    XWindowAttributes a;
    Window child;
    int x, y;
    if (!XGetWindowAttributes(display(), hwnd, &a))
        return 0;
    XTranslateCoordinates(dpy, hwnd, root_of(), 0, 0, &x, &y, &child);
    rc->left = x - a.border_width;
    rc->top = y - a.border_width;
    rc->right = x + a.width + a.border_width;
    rc->bottom = y + a.height + a.border_width;
    return 1;
}

/* UTF-8 into at most max - 1 UTF-16 units and a closing zero; returns the units written. */
static int to_utf16(const unsigned char *s, uint16_t *out, int max)
{
    int n = 0;
    if (max <= 0)
        return 0;
    while (s && *s && n < max - 1) {
        uint32_t c = *s++;
        int more = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;
        if (more)
            c &= 0x3F >> more;
        while (more-- && (*s & 0xC0) == 0x80)
            c = (c << 6) | (*s++ & 0x3F);
        if (c >= 0x10000) {
            if (n + 2 > max - 1)
                break;
            c -= 0x10000;
            out[n++] = 0xD800 | (c >> 10);
            out[n++] = 0xDC00 | (c & 0x3FF);
        } else {
            out[n++] = c;
        }
    }
    out[n] = 0;
    return n;
}

int GetWindowTextW(HWND hwnd, uint16_t *buf, int max)
{
    XTextProperty prop;
    char **list = NULL;
    int n, count = 0;
    Display *d = display();
    /* _NET_WM_NAME, else WM_NAME in whatever encoding it was set, as UTF-8. */
    if (!XGetTextProperty(d, hwnd, &prop, XInternAtom(d, "_NET_WM_NAME", False))
        && !XGetWMName(d, hwnd, &prop))
        return to_utf16(NULL, buf, max);
    Xutf8TextPropertyToTextList(d, &prop, &list, &count);
    n = to_utf16(count > 0 ? (unsigned char *)list[0] : NULL, buf, max);
    if (list)
        XFreeStringList(list);
    XFree(prop.value);
    return n;
}

int GetClassNameW(HWND hwnd, uint16_t *buf, int max)
{
    XClassHint hint = { NULL, NULL };
    int n;
    if (!XGetClassHint(display(), hwnd, &hint))
        return to_utf16(NULL, buf, max);
    n = to_utf16((unsigned char *)hint.res_class, buf, max);
    XFree(hint.res_name);
    XFree(hint.res_class);
    return n;
}

uint32_t GetWindowThreadProcessId(HWND hwnd, uint32_t *pid)
{
    Atom type;
    int format;
    unsigned long count, after;
    unsigned char *data = NULL;
    uint32_t id = 0;
    Display *d = display();
    if (XGetWindowProperty(d, hwnd, XInternAtom(d, "_NET_WM_PID", False), 0, 1, False,
                           XA_CARDINAL, &type, &format, &count, &after, &data) == Success
        && data && count)
        id = (uint32_t)*(unsigned long *)data;
    if (data)
        XFree(data);
    if (pid)
        *pid = id;
    return id;
}

void mouse_event(uint32_t flags, uint32_t dx, uint32_t dy, uint32_t data, uintptr_t extra)
{
    if (flags & MOUSEEVENTF_LEFTDOWN)
        XTestFakeButtonEvent(display(), 1, True, CurrentTime);
    if (flags & MOUSEEVENTF_LEFTUP)
        XTestFakeButtonEvent(display(), 1, False, CurrentTime);
    XFlush(display());
}

/* ---- The low-level mouse hook: button presses seen by XRecord on its own thread. ---- */

static HOOKPROC hook_proc;
static XRecordContext rec_context;
static pthread_t rec_thread;

static void on_record(XPointer closure, XRecordInterceptData *d)
{
    if (d->category == XRecordFromServer) {
        xEvent *ev = (xEvent *)d->data;
        if (ev->u.u.type == ButtonPress && ev->u.u.detail == Button1) {
            MSLLHOOKSTRUCT ms;
            memset(&ms, 0, sizeof ms);
            ms.pt.x = ev->u.keyButtonPointer.rootX;
            ms.pt.y = ev->u.keyButtonPointer.rootY;
            ms.time = ev->u.keyButtonPointer.time;
            hook_proc(0, WM_LBUTTONDOWN, (intptr_t)&ms);
        }
    }
    XRecordFreeData(d);
}

static void *record_loop(void *arg)
{
    XRecordEnableContext(rec_data, rec_context, on_record, NULL);
    return NULL;
}

void *SetWindowsHookEx(int id, HOOKPROC proc, void *module, uint32_t thread)
{
    XRecordClientSpec clients = XRecordAllClients;
    XRecordRange *range;
    if (id != WH_MOUSE_LL || hook_proc)
        return NULL;
    chain_error_handler();
    rec_ctl = XOpenDisplay(NULL);
    rec_data = XOpenDisplay(NULL);
    range = XRecordAllocRange();
    if (!rec_ctl || !rec_data || !range)
        return NULL;
    range->device_events.first = ButtonPress;
    range->device_events.last = ButtonPress;
    rec_context = XRecordCreateContext(rec_ctl, 0, &clients, 1, &range, 1);
    XFree(range);
    XSync(rec_ctl, False);
    if (!rec_context)
        return NULL;
    hook_proc = proc;
    pthread_create(&rec_thread, NULL, record_loop, NULL);
    return &hook_proc;
}

intptr_t CallNextHookEx(void *hook, int code, intptr_t wParam, intptr_t lParam)
{
    return 0;
}

int UnhookWindowsHookEx(void *hook)
{
    if (hook != &hook_proc || !hook_proc)
        return 0;
    XRecordDisableContext(rec_ctl, rec_context);
    XSync(rec_ctl, False);
    pthread_join(rec_thread, NULL);
    XRecordFreeContext(rec_ctl, rec_context);
    XCloseDisplay(rec_data);
    XCloseDisplay(rec_ctl);
    rec_data = rec_ctl = NULL;
    hook_proc = NULL;
    return 1;
}

/* ---- Hotkeys: keys grabbed on the root; a press is posted to the window as WM_HOTKEY. ---- */

#define HOTKEY_MAX 16
static struct { HWND hwnd; int id; unsigned int vk, mods; KeyCode code; unsigned int state; } hotkeys[HOTKEY_MAX];
static int hotkey_count;
static pthread_mutex_t hotkey_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_t hotkey_thread;

/* The connection is only used under hotkey_lock, so the loop waits on its socket unlocked. */
static void *hotkey_loop(void *arg)
{
    Atom post;
    pthread_mutex_lock(&hotkey_lock);
    post = XInternAtom(hk_dpy, "_SWF_PostMessageAtom", False);
    pthread_mutex_unlock(&hotkey_lock);
    for (;;) {
        struct pollfd pfd = { ConnectionNumber(hk_dpy), POLLIN, 0 };
        poll(&pfd, 1, 200);
        pthread_mutex_lock(&hotkey_lock);
        while (XPending(hk_dpy)) {
            XEvent ev;
            int i;
            XNextEvent(hk_dpy, &ev);
            for (i = 0; ev.type == KeyPress && i < hotkey_count; i++) {
                if (hotkeys[i].code == ev.xkey.keycode
                    && hotkeys[i].state == (ev.xkey.state & (ShiftMask | ControlMask | Mod1Mask))) {
                    XEvent msg;
                    memset(&msg, 0, sizeof msg);
                    msg.xclient.type = ClientMessage;
                    msg.xclient.window = hotkeys[i].hwnd;
                    msg.xclient.message_type = post;
                    msg.xclient.format = 32;
                    msg.xclient.data.l[0] = hotkeys[i].hwnd;
                    msg.xclient.data.l[1] = WM_HOTKEY;
                    msg.xclient.data.l[2] = hotkeys[i].id;
                    msg.xclient.data.l[3] = (hotkeys[i].vk << 16) | hotkeys[i].mods;
                    XSendEvent(hk_dpy, hotkeys[i].hwnd, False, NoEventMask, &msg);
                    XFlush(hk_dpy);
                }
            }
        }
        pthread_mutex_unlock(&hotkey_lock);
    }
    return NULL;
}

static KeySym keysym_of(unsigned int vk)
{
    if (vk >= 'A' && vk <= 'Z')
        return XK_a + (vk - 'A');
    if (vk >= '0' && vk <= '9')
        return XK_0 + (vk - '0');
    if (vk >= 0x70 && vk <= 0x87)
        return XK_F1 + (vk - 0x70);
    return NoSymbol;
}

int RegisterHotKey(HWND hwnd, int id, unsigned int mods, unsigned int vk)
{
    KeySym sym = keysym_of(vk);
    unsigned int state = (mods & MOD_ALT ? Mod1Mask : 0) | (mods & MOD_CONTROL ? ControlMask : 0)
                         | (mods & MOD_SHIFT ? ShiftMask : 0);
    KeyCode code;
    int i, ok = 0;
    if (sym == NoSymbol)
        return 0;
    chain_error_handler();
    pthread_mutex_lock(&hotkey_lock);
    if (!hk_dpy && (hk_dpy = XOpenDisplay(NULL)) != NULL)
        pthread_create(&hotkey_thread, NULL, hotkey_loop, NULL);
    for (i = 0; i < hotkey_count; i++)
        if (hotkeys[i].hwnd == hwnd && hotkeys[i].id == id)
            break;
    code = hk_dpy ? XKeysymToKeycode(hk_dpy, sym) : 0;
    if (code && i == hotkey_count && hotkey_count < HOTKEY_MAX) {
        hk_error = 0;
        XGrabKey(hk_dpy, code, state, DefaultRootWindow(hk_dpy), False, GrabModeAsync, GrabModeAsync);
        XSync(hk_dpy, False);
        if (!hk_error) {
            hotkeys[i].hwnd = hwnd;
            hotkeys[i].id = id;
            hotkeys[i].vk = vk;
            hotkeys[i].mods = mods;
            hotkeys[i].code = code;
            hotkeys[i].state = state;
            hotkey_count++;
            ok = 1;
        }
    }
    pthread_mutex_unlock(&hotkey_lock);
    return ok;
}

int UnregisterHotKey(HWND hwnd, int id)
{
    int i, ok = 0;
    pthread_mutex_lock(&hotkey_lock);
    for (i = 0; i < hotkey_count; i++) {
        if (hotkeys[i].hwnd == hwnd && hotkeys[i].id == id) {
            XUngrabKey(hk_dpy, hotkeys[i].code, hotkeys[i].state, DefaultRootWindow(hk_dpy));
            XFlush(hk_dpy);
            hotkeys[i] = hotkeys[--hotkey_count];
            ok = 1;
            break;
        }
    }
    pthread_mutex_unlock(&hotkey_lock);
    return ok;
}
