/*
 * Supplies the default disallowed percentage per rubriek, and opens the disallowed-expenses editor
 * in a modal, resizable tool window. When the user confirms, the view model's edited data replaces
 * the dossier's copy and the main return is recomputed from it. When the user cancels, nothing is
 * written back. The dossier used is whichever one the last dossier-change event delivered.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Windows.ViewModels;
using System.Collections.Generic;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using BiztaxAangiften = Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Biztax.Services.VerworpenUitgaven;

namespace Velrorel.BniVen.Entities.VerworpenUitgaven
{
    public class VerworpenUitgavenDefaultValuesProviderService : IVerworpenUitgavenDefaultValuesProviderService
    {

        /// <summary>
        /// Returns a percentage rather than a fraction. 1205 gives 25, 1207 gives 50, 1208 gives
        /// 31, and every other number, including 0 or a negative one, gives 100.
        /// </summary>
        public double GetDefaultPctVerworpen(int rubriekNr)
        {
            switch (rubriekNr)
            {
                case 1205:
                    return 25;
                case 1207:
                    return 50;
                case 1208:
                    return 31;
                default:
                    return 100;
            }
        }

    }
}

namespace Velrorel.BniVen.Entities
{
    public class VerworpenUitgavenBniVenViewModelService : IVerworpenUitgavenBniVenViewModelService
    {
        private readonly IVerworpenUitgavenToAangifteService _verworpenUitgavenToAangifteService;
        private readonly IFactory<IVerworpenUitgavenViewModel> _verworpenUitgavenViewmodelFactory;
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindow;
        private readonly IWindowManager _windowManager;
        /// <summary>
        /// Set only by the dossier-change handler, and null until the first change. Before that,
        /// ShowVerworpenUitgavenScherm would throw on its first dereference.
        /// </summary>
        private IDossierBniVen _dossier;

        public VerworpenUitgavenBniVenViewModelService(IVerworpenUitgavenToAangifteService verworpenUitgavenToAangifteService,
                                                        ICurrentDossierContainer currentDossierContainer,
                                                        IFactory<IVerworpenUitgavenViewModel> verworpenUitgavenViewmodelFactory,
                                                        IVelrorelToolWindowViewModel velrorelToolWindow,
                                                        IWindowManager windowManager)
        {
            _verworpenUitgavenToAangifteService = verworpenUitgavenToAangifteService;
            _verworpenUitgavenViewmodelFactory = verworpenUitgavenViewmodelFactory;
            _velrorelToolWindow = velrorelToolWindow;
            _windowManager = windowManager;
            currentDossierContainer.OnDossierChanged +=
                delegate(object sender, CurrentDossierChangedEventArgs<IDossierBiztaxModule> args)
                    {
                        _dossier = (IDossierBniVen)args.NewDossier;
                    };
        }

        public void ShowVerworpenUitgavenScherm(int rubriekId)
        {
            // A new view model for each call, loaded with the dossier's current disallowed
            // expenses and the rubriek to focus on.
            var verworpenUitgaven = _verworpenUitgavenViewmodelFactory.Create();
            verworpenUitgaven.Set(_dossier.VerworpenUitgaven, rubriekId);
            _velrorelToolWindow.Set(BiztaxAangiften.Aangifte2752A1Txt_g.Chapter2, verworpenUitgaven);

            var toolMode = ShowViewModel(verworpenUitgaven);

            // The dialog returns bool?. Only an explicit true commits. Both false and null (window
            // closed) leave the dossier unchanged.
            if (toolMode == true)
            {
                // Assigning first matters, because the next line reads _dossier.VerworpenUitgaven
                // and must see the edited data when it updates the main return.
                _dossier.VerworpenUitgaven = verworpenUitgaven.VerworpenUitgaven;
                _verworpenUitgavenToAangifteService.UpdateAangifteFromVerworpenUitgaven(_dossier.HoofdAangifte, _dossier.VerworpenUitgaven, false);
            }
        }

        /// <summary>
        /// Sets the window's title and content, then shows it at 1024 by 768 with resizing and a
        /// maximize/restore button. It returns the window manager's dialog result unchanged.
        /// </summary>
        private bool? ShowViewModel(IToolWindowContentScreen screen)
        {
            _velrorelToolWindow.Set(BiztaxAangiften.Aangifte2751ATxt_g.Chapter2, screen);

            return _windowManager.ShowDialog(_velrorelToolWindow, null, new Dictionary<string, object>()
            {
                {"ResizeMode", ResizeMode.CanResize},
                {"ShowMaxRestoreButton", true},
                {"Width", 1024},
                {"Height", 768},
            });
        }
    }
}
