/*
 * Tool-window screen with two exits: Afsluiten only closes it, and Downloaden builds an installer
 * address from the AJR setting, opens it in the browser and then shuts down the whole application.
 */
using System.Windows;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility;
using Velrorel.Utility;

namespace Velrorel.Core.WPF.UserControls.ViewModels.Common
{
    public class FoutTijdensUpdateViewModel : ToolWindowContentScreen
    {
        public FoutTijdensUpdateViewModel()
        {
        }

        public void Afsluiten()
        {
            TryClose(true);
        }

        public void Downloaden()
        {
            var url = string.Format("https://downloads.example/updates/installer_{0}.exe", Settings.Default.AJR);
            ExternalProgram.StartInBrowser(url);
            // Shutdown runs right after the browser call returns and does not wait for it.
            Application.Current.Shutdown();
        }
    }
}
