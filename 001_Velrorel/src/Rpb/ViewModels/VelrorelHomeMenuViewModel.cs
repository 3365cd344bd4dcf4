/*
 * Home menu view model that forwards each menu action to the commands for the other modules, or,
 * for exit, to the dossier commands. It also shows the full Rpb name with the Ijr version and
 * exposes whether that module can be opened.
 */
using Caliburn.Micro;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;
using Velrorel.Utility;

namespace Velrorel.Rpb.ViewModels
{
    using Core.Entities;
    using Core.Resources.Translations.OpstartModule;
    using Velrorel.Core.Services.Commands;

    public class VelrorelHomeMenuViewModel : Screen, IVelrorelHomeMenuViewModel
    {
        private readonly IVelrorelCommandsAndereModules _velrorelCommands;
        private readonly IVelrorelCommandsDossier _velrorelCommandsDossier;

        public IVelrorelModuleService VelrorelModuleService { get; private set; }

        public string ModuleIjr
        {
            get { return $"{VelrorelModuleInfoTranslations.RpbNaamVolledig} {VelrorelVersion.Ijr}"; }
        }

        public bool HasVersionIjr
        {
            get { return _velrorelCommands.CanOpenModuleIjr; }
        }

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

        /// <summary>
        /// The simulation entry opens the Hp module.
        /// </summary>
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
            // Guarded by HasVersionIjr, so nothing happens when the module cannot be opened.
            if (HasVersionIjr) _velrorelCommands.OpenModuleIjr();
        }

    }
}
