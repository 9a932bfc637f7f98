/*
 * Declares user32 functions for getting a window's system menu, setting its default item and
 * appending items to it. It also declares the menu flag values passed to AppendMenu and two
 * command IDs for added About and Send to tray items. The Flags attribute lets the values combine;
 * for example, MF_BYPOSITION | MF_SEPARATOR gives 0x00000C00.
 */
using System;
using System.Runtime.InteropServices;

namespace EventNotifier.GlobalClasses
{
    class ENWin32APIClass
    {
        [Flags]
        public enum MenuFlags : uint
        {
            MF_STRING      = 0x00000000,
            MF_BYPOSITION  = 0x00000400,
            MF_SEPARATOR   = 0x00000800,
            MF_REMOVE      = 0x00001000
        }

        [DllImport("user32.dll", EntryPoint = "GetSystemMenu")]
        public static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);
        [DllImport("user32.dll", EntryPoint = "SetMenuDefaultItem")]
        public static extern bool SetMenuDefaultItem(IntPtr hMenu, UInt32 uItem, UInt32 fByPos);
        [DllImport("user32.dll", EntryPoint = "AppendMenu", CharSet = CharSet.Auto)]
        public static extern bool AppendMenu(IntPtr hMenu, MenuFlags uFlags, UInt32 uIDNewItem, string lpNewItem);
    }

    public class AppWin32Constants
    {
        public static UInt32 idSystemMenuAbout     = 0x38473;
        public static UInt32 idSystemMenuSendToTray = 0x38474;
    }
}
