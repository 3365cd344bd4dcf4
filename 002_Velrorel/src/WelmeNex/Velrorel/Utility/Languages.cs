/*
 * Two COM-visible languages; French is 0 and therefore the default value.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.Utility
{
    [ComVisible(true)]
    public enum Languages { French = 0, Dutch = 1 };
}
