/*
 * Backs the home menu screen as a Caliburn.Micro Screen, and each public action forwards to one of
 * two injected command services. Exiting goes to the dossier service, and every other action goes
 * to the module command service. The screen also exposes a display string that combines a
 * translated module name with a version value, plus a flag that gates opening the Ijr module.
 */
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.OpstartModule;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using WelmeNex.Velrorel.Utility;

using Caliburn.Micro;

namespace Velrorel.Venb.ViewModels
{
    public class VelrorelHomeMenuViewModel
        : Screen, IVelrorelHomeMenuViewModel
    {
        private readonly IVelrorelCommandsAndereModules _velrorelCommands;
        private readonly IVelrorelCommandsDossier _velrorelCommandsDossier;

        public IVelrorelModuleService VelrorelModuleService
        {
            get;
            private set;
        }

        public string ModuleIjr
        {
            get 
            { 
                // Joins the translated full module name and the Ijr version value with a single
                // space between them.
                return string.Format("{0} {1}", VelrorelModuleInfoTranslations.VenbNaamVolledig, VelrorelVersion.Ijr);
            }
        }

        public bool HasVersionIjr
        {
            // Read from the command service on every access, so the flag follows the service's
            // current state rather than a cached value.
            get { return _velrorelCommands.CanOpenModuleIjr; }
        }

        public VelrorelHomeMenuViewModel(
            IVelrorelCommandsAndereModules velrorelCommands,
            IVelrorelCommandsDossier velrorelCommandsDossier,
            IVelrorelModuleService velrorelModuleService)
        {
            VelrorelModuleService = velrorelModuleService;

            _velrorelCommands = velrorelCommands;
            _velrorelCommandsDossier = velrorelCommandsDossier;
        }

        public void OpenPb()
        {
            _velrorelCommands.OpenPb();
        }

        public void OpenBniVen()
        {
            _velrorelCommands.OpenBniVen();
        }

        public void OpenRpb()
        {
            _velrorelCommands.OpenRpb();
        }

        public void OpenSimulatie()
        {
            _velrorelCommands.OpenHp();
        }

        public void Afsluiten()
        {
            _velrorelCommandsDossier.DossierExit();
        }

        public void OpenModuleIjr()
        {
            // Repeats the same check the view's flag reads, so a call while the service reports it
            // cannot open is ignored instead of forwarded.
            if (HasVersionIjr)
                _velrorelCommands.OpenModuleIjr();
        }
    }
}
