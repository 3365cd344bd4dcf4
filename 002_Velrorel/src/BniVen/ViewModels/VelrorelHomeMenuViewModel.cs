/*
 * Backs the home menu. Each Open method forwards to the commands for other modules, and Afsluiten
 * exits through the dossier commands. The 2020 module entry is labelled here and opens only when
 * the commands report that it can.
 */
using Caliburn.Micro;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;


namespace Velrorel.BniVen.ViewModels
{
    public class VelrorelHomeMenuViewModel : Screen, IVelrorelHomeMenuViewModel
    {
        public IVelrorelModuleService VelrorelModuleService { get; private set; }

        public string ModuleIjr
        {
            get
            {
                // The year is fixed in the label and appended after the translated module name,
                // separated by a space.
                return string.Format("{0} {1}", MenuTranslations.VelrorelBniVen, 2020);
            }
        }

        public bool HasVersionIjr
        {
            // Read from the commands on every access rather than cached. No change notification is
            // raised when that value changes.
            get { return _velrorelCommands.CanOpenModuleIjr; }
        }

        private readonly IVelrorelCommandsAndereModules _velrorelCommands;
        private readonly IVelrorelCommandsDossier _velrorelCommandsDossier;

        public VelrorelHomeMenuViewModel(IVelrorelCommandsAndereModules velrorelCommands, IVelrorelCommandsDossier velrorelCommandsDossier,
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

        public void OpenVenb()
        {
            _velrorelCommands.OpenVenb();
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
            // The simulation entry opens its module through OpenHp.
            _velrorelCommands.OpenHp();
        }

        public void Afsluiten()
        {
            _velrorelCommandsDossier.DossierExit();
        }

        public void OpenModuleIjr()
        {
            // Re-checks HasVersionIjr, so a call made while the module cannot be opened does
            // nothing.
            if (HasVersionIjr)
                _velrorelCommands.OpenModuleIjr();
        }
    }
}
