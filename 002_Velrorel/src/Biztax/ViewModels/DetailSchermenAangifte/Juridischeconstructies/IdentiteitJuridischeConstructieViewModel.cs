/*
 * Builds one input control for each of six rubrieken of the given return. Each control comes from
 * the rubriek-to-control service, given the rubriek looked up by its number. The six properties
 * are set only in the constructor, so a view binds to the same controls for the whole life of the
 * screen.
 */
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte.Juridischeconstructies
{
    /// <summary>
    /// Hulpscherm of return 2765A with the identity of the legal arrangement: rubrieken 55101 to
    /// 55106 (name, legal form, street, postal code and city, country, identifier), in the order
    /// the printout shows them.
    /// </summary>
    public class IdentiteitJuridischeConstructieViewModel : ToolWindowContentScreen
    {
        public IRubriekViewModel Naam { get; private set; }
        public IRubriekViewModel Rechtsvorm { get; private set; }
        public IRubriekViewModel StraatEnNummer { get; private set; }
        public IRubriekViewModel PostcodeEnGemeente { get; private set; }
        public IRubriekViewModel Land { get; private set; }
        public IRubriekViewModel Identificatienummer { get; private set; }

        /// <summary>
        /// Both arguments must be non-null. Whatever GetRubriek returns for a number goes to Create
        /// as is, so a missing rubriek is handled, or not, by those two calls.
        /// </summary>
        public IdentiteitJuridischeConstructieViewModel(IAangifte aangifte, IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            // The numbers rise with the properties, from 55101 for Naam to 55106 for
            // Identificatienummer. Changing one number rebinds only that field.
            Naam = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55101));
            Rechtsvorm = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55102));
            StraatEnNummer = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55103));
            PostcodeEnGemeente = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55104));
            Land = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55105));
            Identificatienummer = velrorelInputControlFromRubriekService.Create(aangifte.Rubrieken.GetRubriek(55106));
        }
    }
}
