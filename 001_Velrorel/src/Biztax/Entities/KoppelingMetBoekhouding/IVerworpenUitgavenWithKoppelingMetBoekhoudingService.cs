/*
 * Copies data between koppeling mappings and VerworpenUitgaven, either as a dictionary of bindable
 * rekening lists per rubriek id or as an IVerworpenUitgaven. It can also copy back from such a
 * dictionary.
 */
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using System.Collections.Generic;
using System.ComponentModel;

namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public interface IVerworpenUitgavenWithKoppelingMetBoekhoudingService
    {
        IDictionary<int, BindingList<GrootboekRekening>> GetKoppeldeGrootboekRekeningenAndVerworpenUitgavenCopy();

        IVerworpenUitgaven GetKoppelingenCopyAsVerworpenUitgaven();

        void CopyFromKoppelingen(IDictionary<int, BindingList<Entities.KoppelingMetBoekhouding.GrootboekRekening>> verworpenUitgaven);
    }
}
