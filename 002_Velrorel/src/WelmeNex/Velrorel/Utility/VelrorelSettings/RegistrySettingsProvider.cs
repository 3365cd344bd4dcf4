using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Where Velrorel keeps its settings in the registry: the shared key, and below it one key
    /// per program for the RegistryApplicationSpecific settings.
    /// </summary>
    [ComVisible(true)]
    public static class RegistrySettingsProvider
    {
        public static string GetSubKeyPath()
        {
            return LocalVelrorelSettingsNameProvider.RegistrySubkeyPath;
        }

        public static string GetSubKeyAppPath()
        {
            var assembly = Assembly.GetEntryAssembly();
            if (assembly == null)
                return GetSubKeyPath();

            return GetSubKeyPath() + @"\" + Path.GetFileNameWithoutExtension(assembly.Location);
        }

        /// <summary>
        /// Copies the values of the machine-wide settings key into the user's key; values the
        /// user already has are overwritten.
        /// </summary>
        public static void CopyCurrentUserFromLocalMachine()
        {
            using (var source = Registry.LocalMachine.OpenSubKey(GetSubKeyPath()))
            {
                if (source == null)
                    return;

                using (var target = Registry.CurrentUser.CreateSubKey(GetSubKeyPath()))
                {
                    foreach (var name in source.GetValueNames())
                    {
                        target.SetValue(name, source.GetValue(name), source.GetValueKind(name));
                    }
                }
            }
        }
    }
}
