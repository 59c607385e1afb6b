/* Stand-in for the Windows library User32, for Mono: the licence window removes the last item of
 * its system menu through these calls. This host has no system menu, so there is no menu to
 * return, it has no items, and nothing is removed. */
#include <stddef.h>

void *GetSystemMenu(void *hWnd, int bRevert) { return NULL; }
int GetMenuItemCount(void *hMenu) { return 0; }
int RemoveMenu(void *hMenu, int nPosition, int wFlags) { return 0; }
