/*
 * Exposes twenty-three getter-only IRubriekViewModel inputs and one
 * IVenbDirectBerekeningViewModel. Since no property has a setter, callers can read and use these
 * objects but cannot replace them through this interface.
 */
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;

namespace Velrorel.Venb.ViewModels.Hulpschermen.VenbDirect
{
    public interface IVenbDirectInputViewModel
    {
        IRubriekViewModel WinstVerlies { get; }
        IRubriekViewModel VerworpenUitgaven { get; }
        IRubriekViewModel UitgekeerdeDividenden { get; }
        IRubriekViewModel BestanddelenMetAftrekbeperking { get; }
        IRubriekViewModel NietBelastbareBestanddelen { get; }
        IRubriekViewModel DbiVri { get; }
        IRubriekViewModel AftrekOctrooiInkomsten { get; }
        IRubriekViewModel AftrekInnovatieInkomsten { get; }
        IRubriekViewModel InvesteringsAftrek { get; }
        IRubriekViewModel AftrekRisicokapitaal { get; }
        IRubriekViewModel OvergedragenDbi { get; }
        IRubriekViewModel OvergedragenAftrekInnovatieInkomsten { get; }
        IRubriekViewModel VorigeVerliezen { get; }
        IRubriekViewModel AftrekRisicokapitaalOnbeperkt { get; }
        IRubriekViewModel AftrekRisicokapitaalBeperkt { get; }
        IRubriekViewModel NietTerugbetaalbareVoorheffingen { get; }
        IRubriekViewModel TerugbetaalbareVoorheffingen { get; }
        /// <summary>
        /// Va1 to Va4 are four independent inputs, each with its own IRubriekViewModel; nothing in
        /// this interface ties them together.
        /// </summary>
        IRubriekViewModel Va1 { get; }
        IRubriekViewModel Va2 { get; }
        IRubriekViewModel Va3 { get; }
        IRubriekViewModel Va4 { get; }
        IRubriekViewModel StartendeKmo { get; }
        IRubriekViewModel VerlaagdTariefEerste100k { get; }

        /// <summary>
        /// This is the only member that is not an IRubriekViewModel; it gives access to a companion
        /// view model.
        /// </summary>
        IVenbDirectBerekeningViewModel VenbDirectBerekeningViewModel { get; }
    }
}
