/*
 * Returns the three main screens. Each getter carries a usage-statistics Count attribute with its
 * own key. GetMemoScreen returns an IMemoMenuService rather than a view model.
 */
using WelmeNex.Velrorel.Utility.GebruikStatistiek.Attributes;
using Velrorel.Biztax.ViewModels;

namespace Velrorel.Biztax.Services.NavigationMenu
{

    public interface IHoofdschermenContentService
    {


        [Count("dossiergegevens")]
        IDossierGegevensViewModel GetDossierGegevensScreen();

        [Count("berekening")]
        IBerekeningViewModel GetBerekeningScreen();

        [Count("Memo")]
        IMemoMenuService GetMemoScreen();
    }
    
}
