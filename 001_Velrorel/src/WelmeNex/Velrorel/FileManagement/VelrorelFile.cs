/*
 * Holds a file's name, extension and path as public COM-visible fields that start as empty
 * strings, not null.
 */
using System.Runtime.InteropServices;

namespace WelmeNex.Velrorel.FileManagement
{
    [ComVisible(true)]
    public class VelrorelFile
    {
        public string Name;
        public string Extension;
        public string Path;

        public VelrorelFile()
        {
            Name = "";
            Path = "";
            Extension = "";
        }
    }
}
