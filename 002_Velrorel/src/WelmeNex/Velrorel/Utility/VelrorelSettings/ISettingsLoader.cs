/*
 * Try-pattern reads of named settings. Each method returns whether the key produced a value and,
 * as C# requires, assigns its out parameter on every normal return, so callers must check the bool
 * before using that value.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.VelrorelSettings
{
    [ComVisible(true)]
    public interface ISettingsLoader
    {
        bool TryGetPropertyAsString(string keyName, out String property);
        bool TryGetPropertyAsBool(string keyName, out Boolean property);
        bool TryGetPropertyAsInt(string keyName, out Int32 property);
        bool TryGetPropertiesAsString(string keyName, out IEnumerable<string> properties);
        bool TryGetPropertiesAsDateTime(string keyName, out DateTime date);
    }
}
