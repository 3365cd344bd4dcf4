using System;
using Microsoft.Win32;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    /// <summary>
    /// The kind a setting has in the registry (e.g. DWord for a bool), beside SettingsKeyName.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RegistryValueKindAttribute : Attribute
    {
        public RegistryValueKindAttribute(RegistryValueKind kind)
        {
            Kind = kind;
        }

        public RegistryValueKind Kind { get; }
    }

    /// <summary>
    /// Marks a setting kept per program (RegistrySettingsProvider.GetSubKeyAppPath) rather than
    /// in the shared key.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class RegistryApplicationSpecificAttribute : Attribute
    {
    }
}
