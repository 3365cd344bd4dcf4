/*
 * Supplies three IToolWindowContentScreen getters for Venb helper screens.
 * UpdateKoppelingBoekhouding takes no input and returns nothing.
 */
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.Services.Schermen
{
    public interface IVenbSpecificHulpschermenProvider
    {
        IToolWindowContentScreen GetOptimalisatieVoorafbetalingenScreen();
        IToolWindowContentScreen GetVenbDirectScreen();
        IToolWindowContentScreen GetKoppelingBoekhoudingScreen();

        void UpdateKoppelingBoekhouding();
    }
}
