/*
 * Stand-in for the three user32.dll functions that GlobalClasses/ENWin32APIClass.cs imports.
 * These machines have no Windows and so no system menu: Mono resolves DllImport("user32.dll")
 * to this libuser32.so (built by stubs/setup.sh), and the calls return as they would on Windows
 * without drawing anything. The window handle itself stands for its system menu.
 */
#include <stdint.h>

void *GetSystemMenu(void *hWnd, int bRevert)
{
    return bRevert ? 0 : hWnd;
}

int SetMenuDefaultItem(void *hMenu, uint32_t uItem, uint32_t fByPos)
{
    return hMenu != 0;
}

int AppendMenu(void *hMenu, uint32_t uFlags, uint32_t uIDNewItem, const void *lpNewItem)
{
    return hMenu != 0;
}
