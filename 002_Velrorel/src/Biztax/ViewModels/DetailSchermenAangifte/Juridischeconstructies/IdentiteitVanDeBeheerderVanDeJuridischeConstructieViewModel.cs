using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte.Juridischeconstructies
{
    /// <summary>
    /// Hulpscherm of return 2765A with the identity of the trustee of the legal arrangement:
    /// rubrieken 55201 to 55204 (name, street, postal code and city, country), in the order the
    /// printout shows them.
    /// </summary>
    public class IdentiteitVanDeBeheerderVanDeJuridischeConstructieViewModel : ToolWindowContentScreen
    {
        public IRubriekViewModel Naam { get; private set; }
        public IRubriekViewModel StraatEnNummer { get; private set; }
        public IRubriekViewModel PostcodeEnGemeente { get; private set; }
        public IRubriekViewModel Land { get; private set; }

        public IdentiteitVanDeBeheerderVanDeJuridischeConstructieViewModel(IAangifte aangifte, IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            Naam = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55201));
            StraatEnNummer = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55202));
            PostcodeEnGemeente = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55203));
            Land = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55204));
        }
    }
}
