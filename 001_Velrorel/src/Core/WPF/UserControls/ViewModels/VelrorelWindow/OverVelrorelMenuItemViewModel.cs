/*
 * Provides the about screen's company name and website labels, plus actions that open the product
 * site, the company site and the general terms.
 */
using Caliburn.Micro;
using Velrorel.Core.Services.Commands;
using WelmeNex.Velrorel.Utility;
using System;
using Velrorel.Core.Resources.Translations.Common;

namespace Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow
{
    public class OverVelrorelMenuItemViewModel : Screen, IOverVelrorelMenuItemViewModel
    {
        private readonly IVelrorelCommandsVaria _velrorelCommands;

        public string BedrijfsNaam { get; private set; }
        public string VelrorelWebsite { get; private set; }
        public string BedrijfsWebsite { get; private set; }

        public OverVelrorelMenuItemViewModel(
            IVelrorelCommandsVaria velrorelCommands)
        {
            // A missing commands service fails here, at construction, rather than later when the
            // terms are requested.
            _velrorelCommands = velrorelCommands ?? throw new ArgumentNullException(nameof(velrorelCommands));
            
            // These are display strings only. The Show methods open the VelrorelInfo addresses, not
            // these values.
            BedrijfsNaam = "Zalderen";
            BedrijfsWebsite = "www.zalderen.example";
            VelrorelWebsite = "www.velrorel.example";
        }

        public void ShowVelrorelWebsite()
        {
           ExternalProgram.StartInBrowser(VelrorelInfo.WebsiteVelrorel);
        }

        public void ShowBedrijfWebsite()
        {
            ExternalProgram.StartInBrowser(VelrorelInfo.WebsiteWelmeNex);
        }

        public void ShowAlgemeneVoorwaarden()
        {
            // Showing the terms is left entirely to the commands service.
            _velrorelCommands.ShowAlgemeneVoorwaarden();
        }
    }
}
