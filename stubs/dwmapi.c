/* Stand-in for Windows' dwmapi.dll (Desktop Window Manager), built as libdwmapi.so.
   Composition is on while an X compositing manager owns _NET_WM_CM_S0 on $DISPLAY. */
#include <X11/Xlib.h>

int DwmIsCompositionEnabled(int *enabled)
{
    Display *display = XOpenDisplay(NULL);
    *enabled = 0;
    if (!display)
        return -1;
    *enabled = XGetSelectionOwner(display, XInternAtom(display, "_NET_WM_CM_S0", False)) != None;
    XCloseDisplay(display);
    return 0;
}
