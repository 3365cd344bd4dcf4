/*
 * Home menu of the module. Each action is passed on to the command service for other modules, or,
 * for closing, to the dossier commands.
 */
using Caliburn.Micro;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.OpstartModule;
using Velrorel.Core.Services.Commands;
using Velrorel.Core.WPF.UserControls.ViewModels.VelrorelWindow;

namespace Velrorel.Rpb.ViewModels
{
    public class VelrorelHomeMenuViewModel : Screen, IVelrorelHomeMenuViewModel
    {
        private readonly IVelrorelCommandsAndereModules _velrorelCommands;
        private readonly IVelrorelCommandsDossier _velrorelCommandsDossier;

        public IVelrorelModuleService VelrorelModuleService { get; private set; }

        /// <summary>
        /// The full module name and the fixed number 2020, joined by a space.
        /// </summary>
        public string ModuleIjr =>
            string.Format("{0} {1}", VelrorelModuleInfoTranslations.RpbNaamVolledig, 2020);

        public bool HasVersionIjr
        {
            get { return _velrorelCommands.CanOpenModuleIjr; }
        }

        public VelrorelHomeMenuViewModel(IVelrorelCommandsAndereModules velrorelCommands, IVelrorelCommandsDossier velrorelCommandsDossier, IVelrorelModuleService velrorelModuleService)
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

        /// <summary>
        /// Opens the module only while HasVersionIjr is true; otherwise the call does nothing.
        /// </summary>
        public void OpenModuleIjr()
        {
            if(HasVersionIjr)
                _velrorelCommands.OpenModuleIjr();
        }
    }
}
