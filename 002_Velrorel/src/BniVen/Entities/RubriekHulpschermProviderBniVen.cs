/*
 * Opens the help screens behind numbered line items (rubrieken) of a company tax return. Details
 * requests open one of three reserve dialogs and, when the number belongs to the
 * disallowed-expenses list, the disallowed-expenses screen. Attachment requests map the number to
 * an attachment and pass it to a navigation service. The class keeps its own copy of the current
 * dossier, refreshed on every dossier change. SetFiscaleBijlageNavigationService must be called
 * before any attachment is shown.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Events;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Windows.ViewModels;
using System.Collections.Generic;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;

namespace Velrorel.BniVen.Entities
{
    /// <summary>
    /// Receives both request events through Caliburn.Micro's event aggregator once the constructor
    /// has subscribed it. The events carry only a rubriek number, which the handlers route.
    /// </summary>
    public class RubriekHulpschermProviderBniVen : IRubriekHulpschermProvider,
                                                   IHandle<IDetailsForRubriekRequestedEvent>,
                                                   IHandle<IBijlageForRubriekRequestedEvent>
    {

        /// <summary>
        /// Null until the first dossier change arrives or Handle(IDossierBniVen) is called.
        /// ShowDetailsForRubriek reads it without a null check.
        /// </summary>
        public IDossierBniVen Dossier { get; private set; }

        private readonly IVelrorelToolWindowViewModel _velrorelToolWindow;
        private readonly IVerworpenUitgavenBniVenViewModelService _verworpenUitgavenBniVenViewModelService;
        private readonly IWindowManager _windowManager;
        private readonly IAndereReservesHulpschermenFactoryProxy _andereReservesHulpschermenFactoryProxy;
        /// <summary>
        /// Not readonly and not a constructor argument. It stays null until
        /// SetFiscaleBijlageNavigationService supplies it, so every attachment path depends on that
        /// call having happened first.
        /// </summary>
        private IFiscaleBijlageNavigationService _fiscaleBijlageNavigationService;

        public RubriekHulpschermProviderBniVen(IAndereReservesHulpschermenFactoryProxy andereReservesHulpschermenFactoryProxy,
                                               IVelrorelToolWindowViewModel velrorelToolWindow,
                                               IVerworpenUitgavenBniVenViewModelService verworpenUitgavenBniVenViewModelService,
                                               IWindowManager windowManager,
                                               IEventAggregator eventAggregator,
                                               ICurrentDossierContainer currentDossierContainer)
        {
            if (andereReservesHulpschermenFactoryProxy == null) throw new ArgumentNullException("andereReservesHulpschermenFactoryProxy");
            if (windowManager == null) throw new ArgumentNullException("windowManager");
            if (eventAggregator == null) throw new ArgumentNullException("eventAggregator");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            _andereReservesHulpschermenFactoryProxy = andereReservesHulpschermenFactoryProxy;
            _velrorelToolWindow = velrorelToolWindow;
            _verworpenUitgavenBniVenViewModelService = verworpenUitgavenBniVenViewModelService;
            _windowManager = windowManager;
            // Subscribing inside the constructor means events are delivered as soon as the object
            // exists, even before any dossier is known.
            eventAggregator.Subscribe(this);

            // The new dossier is cast to IDossierBniVen. A dossier of another type makes the cast
            // throw InvalidCastException, and a null dossier clears Dossier.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierBniVen)args.NewDossier);
        }

        /// <summary>
        /// Answers true for every number, including ones that ShowHulpschermDialog has no case for.
        /// </summary>
        public bool HasHulpschermFor(int rubriekId)
        {
            return true;
        }

        public void SetFiscaleBijlageNavigationService(IFiscaleBijlageNavigationService fiscaleBijlageNavigationService)
        {
            if (fiscaleBijlageNavigationService == null) throw new ArgumentNullException("fiscaleBijlageNavigationService");
            _fiscaleBijlageNavigationService = fiscaleBijlageNavigationService;
        }

        /// <summary>
        /// Dereferences the injected navigation service directly, so
        /// SetFiscaleBijlageNavigationService must have run first.
        /// </summary>
        public void ShowAangifte(BiztaxAangifteNummers aangifteNummer)
        {
            _fiscaleBijlageNavigationService.ToonFiscaleBijlage(aangifteNummer);
        }

        /// <summary>
        /// Fills the single shared tool window with the title and content, then shows that same
        /// window modally. The param values are passed on as window settings, for example Width and
        /// Height. With null, the window manager's defaults apply. The dialog result is discarded,
        /// so these dialogs commit nothing here.
        /// </summary>
        private void ShowDialog(string title, IToolWindowContentScreen content, IDictionary<string, object> param = null)
        {
            _velrorelToolWindow.Set(title, content);
            _windowManager.ShowDialog(_velrorelToolWindow, settings: param);
        }

        /// <summary>
        /// Same behaviour as ShowAangifte.
        /// </summary>
        public void ShowFiscaleBijlage(BiztaxAangifteNummers aangifteNummer)
        {
            ShowAangifte(aangifteNummer);
        }

        /// <summary>
        /// Maps a rubriek number to the attachment that documents it, and several numbers can share
        /// one attachment. For example, 1711, 1712 and 20191444 all open 275C, and 184 and 1833
        /// both open 275W. The method returns true in every case, so an unmapped number such as 999
        /// reports success while nothing is shown.
        /// </summary>
        public bool ShowHulpschermDialog(int rubriekId)
        {
            switch (rubriekId)
            {
                case 1262:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275SE);
                    return true;

                case 1711:
                case 1712:
                case 20181435:
                case 20181438:
                case 20191435:
                case 20191443:
                case 20191444:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275C);
                    return true;

                case 301:
                case 302:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte204_3);
                    return true;

                case 307:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275B);
                    return true;

                case 1223:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275F);
                    return true;

                case 1128:
                case 1266:
                case 1001128:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275COV);
                    return true;

                case 1603:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276T);
                    return true;

                case 20181434:
                case 20191434:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275P);
                    return true;

                case 20181437:
                case 20191437:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275U);
                    return true;

                //Code: bijlage Deduction innovation income
                case 1126:
                case 20181439:
                case 20181442:
                case 20191439:
                case 20191442:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275Inno);
                    return true;

                case 184:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275W);
                    return true;

                case 305:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275K);
                    return true;

                case 100305:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276K);
                    return true;

                case 306:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276N);
                    return true;

                case 308:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275R);
                    return true;

                case 311:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276P);
                    return true;

                case 1833:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275W);
                    return true;

                case 1867:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte274APT8);
                    return true;
            }

            return true;
        }

        /// <summary>
        /// Runs two independent steps. First, 7, 414 or 426 opens the matching reserves dialog.
        /// Then, whatever happened in the switch, the disallowed-expenses screen opens when the
        /// dossier's rubriek list contains the number. A number in both sets would open two dialogs
        /// one after the other. A null Dossier makes the second step throw.
        /// </summary>
        private void ShowDetailsForRubriek(int rubriekId)
        {
            // The dossier is read once, so both steps work on the same instance even if a dossier
            // change happens while a modal dialog is open.
            var aangifte = Dossier;
            switch (rubriekId)
            {
                case 7:
                    // Each request creates a fresh view model from the factory, so no edits from
                    // earlier dialogs carry over. The view model is then filled from the dossier's
                    // return parts before it is shown.
                    var andereAanpassingenInMeerReservesViewModel = _andereReservesHulpschermenFactoryProxy.AndereAanpassingenInMeerReservesVmFactory.Create();
                    andereAanpassingenInMeerReservesViewModel.Set(aangifte.Aangifte2752A1);
                    ShowDialog(ReservesDetailschermenTranslations.AndereAanpassingenInMeerReservesTitel,
                               andereAanpassingenInMeerReservesViewModel, new Dictionary<string, object> { { "Width", 800 }, { "Height", 320 } });
                    break;
                case 414:
                    var andereInDeBalansVermeldeReservesViewModel =
                        _andereReservesHulpschermenFactoryProxy.AndereInBalansVermeldeReservesVmFactory.Create();
                    andereInDeBalansVermeldeReservesViewModel.Set(aangifte.Aangifte2752A1,
                                                                  aangifte.Aangifte2751ABijlage);
                    ShowDialog(ReservesDetailschermenTranslations.AndereInDeBalansVermeldeTitel,
                               andereInDeBalansVermeldeReservesViewModel);
                    break;
                case 426:
                    var andereBelastbareReservesViewModel = _andereReservesHulpschermenFactoryProxy.AndereBelastbareReservesVmFactory.Create();
                    andereBelastbareReservesViewModel.Set(aangifte.Aangifte2752A1, aangifte.Aangifte2751ABijlage);
                    ShowDialog(ReservesDetailschermenTranslations.AndereBelastbareReservesTitel,
                               andereBelastbareReservesViewModel);
                    break;
            }

            //Verworpen uitgaven
            if (aangifte.VerworpenUitgaven.RubriekenProviderService.GetRubrieken().Contains(rubriekId))
            {
                // The screen service keeps its own dossier reference, updated by its own
                // dossier-change handler, rather than using the local aangifte.
                _verworpenUitgavenBniVenViewModelService.ShowVerworpenUitgavenScherm(rubriekId);
            }
        }

        /// <summary>
        /// Also called from the dossier-change lambda in the constructor. It only stores the
        /// reference and opens nothing.
        /// </summary>
        public void Handle(IDossierBniVen dossier)
        {
            Dossier = dossier;
        }

        public void Handle(IDetailsForRubriekRequestedEvent message)
        {
            // Delivered by the event aggregator for details requests.
            ShowDetailsForRubriek(message.RubriekId);
        }

        public void Handle(IBijlageForRubriekRequestedEvent message)
        {
            // The true or false result is ignored, because the event has no way to report it back.
            ShowHulpschermDialog(message.RubriekId);
        }

    }
}
