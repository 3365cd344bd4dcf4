using Velrorel.MvvmFramework;
using WelmeNex.Velrorel.Utility.LiteratuurLinks;

namespace Velrorel.Core.Desktop.WinForms.ViewModels
{
    /// <summary>
    /// Dialog with the literature on a rubriek number: the Taxwin (Lexfin) guide and, when shown,
    /// the Belastingalmanak. Each choice opens the browser and closes the dialog.
    /// </summary>
    public class LiteratuurLinkViewModel : Screen
    {
        private readonly bool _personenbelasting;

        /// <param name="rubriekNummer">The rubriek number without check digit, e.g. "1250".</param>
        /// <param name="personenbelasting">True for the personenbelasting guide, false for the
        /// vennootschapsbelasting guide.</param>
        public LiteratuurLinkViewModel(string rubriekNummer, bool personenbelasting)
        {
            RubriekNummer = rubriekNummer;
            _personenbelasting = personenbelasting;
            ShowBelastingAlmanak = true;
            DisplayName = "Literatuur rubriek " + rubriekNummer;
        }

        public string RubriekNummer { get; private set; }

        public bool ShowBelastingAlmanak { get; set; }

        public void OpenLexfin()
        {
            ITaxwinMapperForVelrorelModule mapper = _personenbelasting ? new TaxwinMapperPb() : new TaxwinMapperVenb();
            new TaxwinService(mapper).GoToLexfin(int.Parse(RubriekNummer));
            TryClose();
        }

        public void OpenBelastingAlmanak()
        {
            BelastingAlmanak.LinkToBelastingAlmanak(RubriekNummer);
            TryClose();
        }
    }
}
