/*
 * Builds view models for the disallowed-expenses screen of one rubriek, either from the expenses
 * entity or from a dossier through the accounting link. The two methods carry separate Count keys,
 * vu_detail and vu_detail_met_kb.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.VerworpenUitgaven;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;

namespace Velrorel.Venb.Services.Schermen
{
    public interface IVerworpenUitgavenVenbViewModelFactory
    {
        [Count("vu_detail")]
        IVerworpenUitgavenViewModel CreateVerworpenUitgavenScherm(IVerworpenUitgaven verworpenUitgaven, int rubriekId);

        [Count("vu_detail_met_kb")]
        IVerworpenUitgavenBoekhoudingViewModel CreateVerworpenUitgavenViaKoppelingMetBoekhoudingScherm(IDossierVenb dossier, int rubriekId);
    }
}
