/* Stand-in for Windows' User32, for running off Windows (Mono): the three
   functions that TemplateManagerForm calls to take the close button off its
   system menu. There is no system menu here, so they do nothing. */
void *GetSystemMenu(void *hWnd, int bRevert) { return 0; }

int GetMenuItemCount(void *hMenu) { return 0; }

int RemoveMenu(void *hMenu, int nPosition, int wFlags) { return 0; }
