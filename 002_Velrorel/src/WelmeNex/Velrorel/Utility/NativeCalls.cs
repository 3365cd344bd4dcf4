/*
 * Exposes user32 SendMessage, which delivers a message to a window, waits until it is processed
 * and returns the message-specific result. CharSet.Auto selects the Unicode entry point on current
 * Windows.
 */
using System;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public static class NativeCalls
    {
        [DllImport("user32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wParam, IntPtr lParam);
    }
}
