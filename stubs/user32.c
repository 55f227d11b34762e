/*
 * Stand-in for Windows' user32.dll, which is not on this machine: the two calls MainForm declares.
 * Mono loads this libuser32.so, found through LD_LIBRARY_PATH, for [DllImport("user32.dll")].
 * Build: gcc -shared -fPIC -o stubs/libuser32.so stubs/user32.c -lX11
 */
#include <X11/Xlib.h>
#include <unistd.h>

#define WM_NCLBUTTONDOWN 0xA1
#define HT_CAPTION 0x2

int ReleaseCapture(void)
{
	return 1;
}

/*
 * WM_NCLBUTTONDOWN with HT_CAPTION does what Windows does for a press on a title bar: the top-level
 * window that holds hWnd follows the pointer until the left button is released. Other messages
 * are not handled.
 */
int SendMessage(void *hWnd, int Msg, int wParam, int lParam)
{
	Display *dpy;
	Window win = (Window)hWnd, root, parent, child, *children;
	unsigned int n, mask;
	int startx, starty, px, py, wx, wy;
	XWindowAttributes at;

	if (Msg != WM_NCLBUTTONDOWN || wParam != HT_CAPTION || !(dpy = XOpenDisplay(NULL)))
		return 0;
	/* Up to the child of the root window: the one that stands on the screen. */
	while (XQueryTree(dpy, win, &root, &parent, &children, &n)) {
		if (children)
			XFree(children);
		if (parent == root)
			break;
		win = parent;
	}
	XGetWindowAttributes(dpy, win, &at);
	XQueryPointer(dpy, root, &root, &child, &startx, &starty, &wx, &wy, &mask);
	px = startx;
	py = starty;
	while (mask & Button1Mask) {
		XMoveWindow(dpy, win, at.x + px - startx, at.y + py - starty);
		XFlush(dpy);
		usleep(10000);
		XQueryPointer(dpy, root, &root, &child, &px, &py, &wx, &wy, &mask);
	}
	XCloseDisplay(dpy);
	return 0;
}
