/*
 * Holds nine strings describing one file record, set together by the constructor and exposed to
 * COM callers as read-write properties.
 */
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace WelmeNex.Velrorel.FileManagement
{
    /// <summary>
    /// Exposes this class's public members to COM callers.
    /// </summary>
    [ComVisible(true)]
    public class BasicFileInfo
    {
        /// <summary>
        /// Arguments are stored unchecked, nulls included; datum comes second, before dossiername,
        /// so positional callers must keep this order.
        /// </summary>
        public BasicFileInfo(string filename, string datum, string dossiername, string adres, string postcode, string plaats, string tel, string comments, string extentie)
        {
            Filename = filename;
            Dossiername = dossiername;
            Datum = datum;
            Adres = adres;
            Postcode = postcode;
            Plaats = plaats;
            Tel = tel;
            Comments = comments;
            Extentie = extentie;
        }

        public string Filename { get; set; }
        public string Dossiername { get; set; }
        public string Datum { get; set; }
        public string Adres { get; set; }
        public string Postcode { get; set; }
        public string Plaats { get; set; }
        public string Tel { get; set; }
        public string Comments { get; set; }
        public string Extentie { get; set; }
    }
}
