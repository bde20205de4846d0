/*
 * Imports user32's SwitchToThisWindow to bring a window forward by its handle.
 */
using System;
using System.Runtime.InteropServices;

namespace HCProjectionClient.Utilities
{
    internal static class Win32Native
    {
        [DllImport("user32.dll")]
        public static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);
    }
}
