/*
 * Wraps advapi32 registry calls. RegOverridePredefKey remaps a predefined key to another open key,
 * RegCreateKeyA opens or creates a subkey and hands back its handle, and RegCloseKey releases a
 * handle. Each returns a Win32 status code, where 0 means success.
 */
using System;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.GUI
{
    internal static class Win32
    {
        /// <summary>
        /// Values are the Win32 predefined key handles; HKEY_PERFORMANCE_TEXT and
        /// HKEY_PERFORMANCE_NLSTEXT are not sequential with the rest.
        /// </summary>
        public enum HKEY : uint
        {
            HKEY_CLASSES_ROOT = (0x80000000),
            HKEY_CURRENT_USER = (0x80000001),
            HKEY_LOCAL_MACHINE = (0x80000002),
            HKEY_USERS = (0x80000003),
            HKEY_PERFORMANCE_DATA = (0x80000004),
            HKEY_PERFORMANCE_TEXT = (0x80000050),
            HKEY_PERFORMANCE_NLSTEXT = (0x80000060),
            HKEY_CURRENT_CONFIG = (0x80000005)
        }

        /// <summary>
        /// Exposes the enum member as a plain uint, so it can be passed straight to the uint-typed
        /// imports.
        /// </summary>
        public const uint HKEY_CURRENT_USER = (uint)HKEY.HKEY_CURRENT_USER;

        [DllImport("advapi32.dll", EntryPoint = "RegOverridePredefKey", SetLastError = true)]
        private static extern int RegOverridePredefKeyNative(uint hkey, uint hnewKey);

        /// <summary>
        /// Returns the native int status widened to Int64.
        /// </summary>
        internal static Int64 RegOverridePredefKey(uint hkey, uint hnewKey)
        {
            return RegOverridePredefKeyNative(hkey, hnewKey);
        }

        [DllImport("advapi32.dll", EntryPoint = "RegCreateKeyA")]
        private static extern int RegCreateKeyANative(uint hKey, string lpSubKey, ref UIntPtr phkResult);

        /// <summary>
        /// Copies the caller's uint into a pointer-sized UIntPtr for the native call, then narrows
        /// the returned handle back into the ref uint before returning the status.
        /// </summary>
        internal static int RegCreateKeyA(uint hKey, string lpSubKey, ref uint phkResult)
        {
            UIntPtr result = (UIntPtr)phkResult;
            int status = RegCreateKeyANative(hKey, lpSubKey, ref result);
            phkResult = (uint)result.ToUInt64();
            return status;
        }

        [DllImport("advapi32.dll", SetLastError = true)]
        internal static extern int RegCloseKey(uint hKey);
    }
}
