/*
 * Settings store contract built on System.Configuration types. GetValue reads a SettingsProperty
 * as a string, SetValue takes a SettingsPropertyValue, and Save and TryGetVersion take no input
 * beyond the out Version.
 */
using System;
using System.Configuration;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    [ComVisible(true)]
    public interface ISettingsWriter
    {
        bool IsLoaded { get; }
        void Save();
        bool TryGetVersion(out Version version);
        String GetValue(SettingsProperty setting);
        void SetValue(SettingsPropertyValue propertyValue);
    }
}
