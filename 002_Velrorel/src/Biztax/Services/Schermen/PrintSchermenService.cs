/*
 * Shows the print view model as a modal dialog inside the shared tool window.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.ViewModels;
using Velrorel.Core.WPF.Windows.ViewModels;
using Translations = Velrorel.Core.Resources.Translations;
using System.Collections.Generic;

namespace Velrorel.Biztax.Services.Schermen
{
    public class PrintSchermenService : Screen, IPrintSchermenService
    {
        private readonly IWindowManager _windowManager;
        private readonly IAfdrukkenViewModel _afdrukkenViewModel;
        private readonly IVelrorelToolWindowViewModel _sofikToolWindowVm;

        public PrintSchermenService(IAfdrukkenViewModel afdrukkenViewModel, IVelrorelToolWindowViewModel sofikToolWindowVm, IWindowManager windowManager)
        {
            // Only the tool window is null-checked, since Afdrukken always goes through it.
            if (sofikToolWindowVm == null)
                throw new ArgumentNullException("sofikToolWindowVm");

            _windowManager = windowManager;
            _afdrukkenViewModel = afdrukkenViewModel;
            _sofikToolWindowVm = sofikToolWindowVm;
        }

        public void Afdrukken()
        {
             // The title and content must be set before ShowDialog, because the window shows
             // whatever the shared tool window holds at that moment.
             _sofikToolWindowVm.Set(Translations.Common.AfdrukkenTranslations.Afdrukken, _afdrukkenViewModel);

             // The dictionary sets the window to 800 by 400. ShowDialog blocks until the window
             // closes, and its result is not used.
             _windowManager.ShowDialog(_sofikToolWindowVm, null, new Dictionary<string, object>
                {
                    {"Width", 800},
                    {"Height", 400}
                });
        }
    }
}
