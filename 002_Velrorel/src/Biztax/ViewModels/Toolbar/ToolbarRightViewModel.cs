/*
 * Forwards each right-hand toolbar button to one of two command services given at construction.
 * Settings, manual and update check go to the varia commands, and the previous year's module goes
 * to the other-modules commands.
 */
using Caliburn.Micro;
using Velrorel.Core.Services.Commands;

namespace Velrorel.Biztax.ViewModels.Toolbar
{
    /// <summary>
    /// Right part of the toolbar; each button hands on to the module's commands.
    /// </summary>
    public class ToolbarRightViewModel : Screen, IToolbarRightViewModel
    {
        private readonly IVelrorelCommandsVaria _varia;
        private readonly IVelrorelCommandsAndereModules _andereModules;

        /// <summary>
        /// Caliburn.Micro enables the Handleiding button through this guard. It is computed on each
        /// read and raises no change notification, so nothing in this class refreshes the button's
        /// state later.
        /// </summary>
        public bool CanHandleiding
        {
            get { return _varia.HasVelrorelHandleiding(); }
        }

        public bool CanOpenModuleIjr
        {
            get { return _andereModules.CanOpenModuleIjr; }
        }

        public ToolbarRightViewModel(IVelrorelCommandsVaria varia, IVelrorelCommandsAndereModules andereModules)
        {
            _varia = varia;
            _andereModules = andereModules;
        }

        public void Instellingen()
        {
            _varia.ShowInstellingenView();
        }

        public void Handleiding()
        {
            _varia.ShowVelrorelHandleiding();
        }

        public void ControleUpdate()
        {
            _varia.ControleUpdate();
        }

        public void OpenModuleIjr()
        {
            _andereModules.OpenModuleIjr();
        }
    }
}
