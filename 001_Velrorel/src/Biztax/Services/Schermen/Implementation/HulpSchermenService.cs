/*
 * Opens two helper dialogs modally through the window manager. The settings screen is shown
 * directly, and the dossier takeover screen is wrapped in the tool window view model under a
 * translated title.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Core.WPF.UserControls.ViewModels;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.Hulpschermen;

namespace Velrorel.Biztax.Services.Schermen.Implementation
{
    public class HulpSchermenService : IHulpSchermenService
    {
        private readonly IWindowManager _windowManager;
        private readonly IInstellingenViewModel _instellingenVm;
        private readonly IOvernameDossierDialogViewModel _overnameDossierDialogVm;
        private readonly IVelrorelToolWindowViewModel _velrorelToolVm;

        public HulpSchermenService(IWindowManager windowManager, IInstellingenViewModel instellingenVm, 
            IOvernameDossierDialogViewModel overnameDossierDialogVm, IVelrorelToolWindowViewModel velrorelToolVm)
        {
            // All four dependencies are checked here, so a missing one fails at construction
            // instead of when a dialog is opened.
            if (windowManager == null) throw new ArgumentNullException("windowManager");
            if (instellingenVm == null) throw new ArgumentNullException("instellingenVm");
            if (overnameDossierDialogVm == null) throw new ArgumentNullException("overnameDossierDialogVm");
            if (velrorelToolVm == null) throw new ArgumentNullException("velrorelToolVm");

            _windowManager = windowManager;
            _instellingenVm = instellingenVm;
            _overnameDossierDialogVm = overnameDossierDialogVm;
            _velrorelToolVm = velrorelToolVm;
        }

        public void ShowInstellingenView()
        {
            // Shown without the tool window wrapper and with no window settings, so the window
            // manager's defaults apply.
            _windowManager.ShowDialog(_instellingenVm);
        }

        public void ShowOvernameIngevuldeBijlagen()
        {
            _velrorelToolVm.Set(OvernameDossierDialogTranslations.Title, _overnameDossierDialogVm);
            // Height 350 is the only window setting. Set on the line above must run first, or the
            // dialog would show whatever the tool window held before.
            _windowManager.ShowDialog(_velrorelToolVm, null, new Dictionary<string, object>{{"Height", 350}});
        }
    }
}
