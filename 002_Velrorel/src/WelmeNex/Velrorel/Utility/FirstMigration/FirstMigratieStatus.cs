/*
 * Three migration states; Geen is 0, so it is the default value.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility.FirstMigration
{
    [ComVisible(true)]
    public enum FirstMigratieStatus { Geen = 0, InWave = 1, Migrated = 2}
}
