/*
 * Holds a list of GemeenteAndPostCode entries, created in the constructor and then passed to
 * PopulateAllGemeentes, and exposes it to callers, including COM, through a property and a getter.
 */
using System.Collections.Generic;
using WelmeNex.Velrorel.FileManagement;
using System.Runtime.InteropServices;

namespace Velrorel.FileManagement.Providers.Venb
{
    [ComVisible(true)]
    public partial class GemeenteMetPostcodeProvider : IGemeenteMetPostcodeProvider
    {
        public IList<GemeenteAndPostCode> AlleGemeentesEnPostcodes { get; private set; }

        public GemeenteMetPostcodeProvider()
        {
            // The list is assigned before PopulateAllGemeentes is called, so it is never null by
            // then.
            AlleGemeentesEnPostcodes = new List<GemeenteAndPostCode>();
            PopulateAllGemeentes();
        }

        public IEnumerable<GemeenteAndPostCode> GetAllGemeentesAndPostcodes()
        {
            // Returns the stored list itself, not a copy.
            return AlleGemeentesEnPostcodes;
        }
    }
}
