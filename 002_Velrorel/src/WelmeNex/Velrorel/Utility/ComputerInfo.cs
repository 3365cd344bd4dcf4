/*
 * Reports whether the Windows product name, read from the CurrentVersion key under
 * HKEY_LOCAL_MACHINE, starts with Windows 10. A missing key or value, or any other failure, yields
 * false.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public class ComputerInfo
    {
        public static bool IsWindows10()
        {
            try
            {
                RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
                string subKey = (string)localKey.GetValue("ProductName");
                return subKey.StartsWith("Windows 10");
            }
            catch (Exception)
            {
                return false;
            }

        }
    }
}
