/*
 * Reads Velrorel settings stored as values under the shared registry key, looking in the current
 * user's hive before the local machine hive, and writes plain strings to the user's key. Every
 * typed getter goes through the string getter, which turns any stored value kind into
 * invariant-culture text before parsing. A value in the user's key hides the machine-wide one even
 * when it fails to parse.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// Reads the settings key of the user, falling back to the machine-wide key; writes go to
    /// the user's key.
    /// </summary>
    [ComVisible(true)]
    public class RegistrySettingsLoader : ISettingsLoader
    {
        private object GetValue(string keyName)
        {
            // The user's hive comes first, so a per-user value overrides the machine-wide default.
            foreach (var hive in new[] { Registry.CurrentUser, Registry.LocalMachine })
            {
                using (var key = hive.OpenSubKey(RegistrySettingsProvider.GetSubKeyPath()))
                {
                    // The key is null where the hive lacks the settings key, and the loop then
                    // moves on to the next hive.
                    var value = key?.GetValue(keyName);
                    if (value != null)
                        return value;
                }
            }
            return null;
        }

        public bool TryGetPropertyAsString(string keyName, out string property)
        {
            var value = GetValue(keyName);
            property = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            return value != null;
        }

        /// <summary>
        /// DWORD 0/1 as well as the texts "true"/"false" and "0"/"1".
        /// </summary>
        public bool TryGetPropertyAsBool(string keyName, out bool property)
        {
            property = false;
            int number;
            // A DWORD 1 becomes the text "1" and parses here; the text "true" fails as a number
            // and falls through to bool.TryParse.
            if (TryGetPropertyAsInt(keyName, out number))
            {
                property = number != 0;
                return true;
            }

            string text;
            return TryGetPropertyAsString(keyName, out text) && bool.TryParse(text, out property);
        }

        public bool TryGetPropertyAsInt(string keyName, out int property)
        {
            property = 0;
            string text;
            return TryGetPropertyAsString(keyName, out text) && int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out property);
        }

        /// <summary>
        /// A multi-string value, or one text split on ';'.
        /// </summary>
        public bool TryGetPropertiesAsString(string keyName, out IEnumerable<string> properties)
        {
            var value = GetValue(keyName);
            // A multi-string value arrives as string[] and is used unsplit; any other value is
            // split, so "a;;b" gives "a" and "b".
            properties = value as string[] ?? (value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
            return value != null;
        }

        public bool TryGetPropertiesAsDateTime(string keyName, out DateTime date)
        {
            date = DateTime.MinValue;
            string text;
            return TryGetPropertyAsString(keyName, out text) && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        public void SetPropertyAsString(string keyName, string value)
        {
            // CreateSubKey opens the key, creating it if needed, so a first write does not need
            // the key to exist.
            using (var key = Registry.CurrentUser.CreateSubKey(RegistrySettingsProvider.GetSubKeyPath()))
            {
                key.SetValue(keyName, value ?? string.Empty, RegistryValueKind.String);
            }
        }
    }
}
