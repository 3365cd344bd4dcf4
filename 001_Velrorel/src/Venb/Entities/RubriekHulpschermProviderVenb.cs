/*
 * Routes requests for a rubriek's help screens and appendices to the matching screen. The class
 * subscribes itself to the event aggregator and handles two event types. A bijlage request goes
 * through ShowHulpschermDialog, which maps the rubriek id to an aangifte number and passes it to
 * the fiscal-appendix navigation service. A details request goes through ShowDetailsForRubriek,
 * which opens a reserves screen in the shared tool window or the verworpen-uitgaven screen. The
 * current dossier arrives through the dossier container's change event, and the navigation service
 * must be supplied by SetFiscaleBijlageNavigationService before any aangifte is shown.
 */
using System;
using System.Collections.Generic;

using Caliburn.Micro;

using Velrorel.Biztax.Aangiftes.Factories;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Events;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.Services.Schermen;

namespace Velrorel.Venb.Entities
{
    public class RubriekHulpschermProviderVenb : IRubriekHulpschermProvider, IHandle<IDetailsForRubriekRequestedEvent>, IHandle<IBijlageForRubriekRequestedEvent>
    {
        /// <summary>
        /// Supplies the factories for the three reserves detail screens that ShowDetailsForRubriek
        /// opens for ids 7, 414 and 426.
        /// </summary>
        public IAndereReservesHulpschermenFactoryProxy AndereReservesHulpschermenFactoryProxy { get; private set; }
        /// <summary>
        /// Replaced on each OnDossierChanged event and null until then; ShowDetailsForRubriek
        /// dereferences it, so a dossier must be present before a details request arrives.
        /// </summary>
        public IDossierVenb Dossier { get; set; }

        private readonly IVerworpenUitgavenVenbViewModelService _verworpenUitgavenVenbViewModelService;
        /// <summary>
        /// One tool window instance is reused for every dialog; ShowDialog overwrites its title and
        /// content before each display.
        /// </summary>
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindow;
        private readonly IWindowManager _windowManager;

        /// <summary>
        /// The constructor leaves this unset; ShowAangifte calls it, so
        /// SetFiscaleBijlageNavigationService must run first.
        /// </summary>
        private IFiscaleBijlageNavigationService _fiscaleBijlageNavigationService;

        public RubriekHulpschermProviderVenb(IVerworpenUitgavenVenbViewModelService verworpenUitgavenVenbViewModelService,
            IAndereReservesHulpschermenFactoryProxy andereReservesHulpschermenFactoryProxy,
            IVelrorelToolWindowViewModel velrorelToolWindow, IWindowManager windowManager,
            IEventAggregator eventAggregator,
            ICurrentDossierContainer currentDossierContainer)
        {
            if (andereReservesHulpschermenFactoryProxy == null) throw new ArgumentNullException("andereReservesHulpschermenFactoryProxy");
            if (windowManager == null) throw new ArgumentNullException("windowManager");
            if (eventAggregator == null) throw new ArgumentNullException("eventAggregator");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            AndereReservesHulpschermenFactoryProxy = andereReservesHulpschermenFactoryProxy;
            _verworpenUitgavenVenbViewModelService = verworpenUitgavenVenbViewModelService;
            _velrorelToolWindow = velrorelToolWindow;
            _windowManager = windowManager;

            // After subscribing, the aggregator calls the two Handle overloads for
            // IDetailsForRubriekRequestedEvent and IBijlageForRubriekRequestedEvent messages.
            eventAggregator.Subscribe(this);

            // The new dossier is cast to IDossierVenb, so a dossier of another type raises
            // InvalidCastException here; a null NewDossier passes the cast and clears Dossier.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierVenb)args.NewDossier);
        }

        public void SetFiscaleBijlageNavigationService(IFiscaleBijlageNavigationService fiscaleBijlageNavigationService)
        {
            if (fiscaleBijlageNavigationService == null) throw new ArgumentNullException("fiscaleBijlageNavigationService");
            _fiscaleBijlageNavigationService = fiscaleBijlageNavigationService;
        }


        /// <summary>
        /// Answers true for any id, including ids that ShowHulpschermDialog does not map to an
        /// aangifte.
        /// </summary>
        public bool HasHulpschermFor(int rubriekId)
        {
            return true;
        }

        public void ShowAangifte(BiztaxAangifteNummers aangifteNummer)
        {
            _fiscaleBijlageNavigationService.ToonFiscaleBijlage(aangifteNummer);
        }

        /// <summary>
        /// Title and content go onto the shared tool window first, then the window manager shows it
        /// as a modal dialog with param as its settings, for example Width 800 and Height 320 for
        /// rubriek 7.
        /// </summary>
        private void ShowDialog(string title, IToolWindowContentScreen content, IDictionary<string, object> param = null)
        {
            _velrorelToolWindow.Set(title, content);
            _windowManager.ShowDialog(_velrorelToolWindow,null,param);
        }

        /// <summary>
        /// Has the same effect as ShowAangifte; both end at the navigation service.
        /// </summary>
        public void ShowFiscaleBijlage(BiztaxAangifteNummers aangifteNummer)
        {
            ShowAangifte(aangifteNummer);
        }

        /// <summary>
        /// Ids with no case fall through the switch without showing anything, and every id yields
        /// true, so the result does not show whether an id was mapped. For example, 1266 shows
        /// Aangifte275COV and returns at once, while 305 shows Aangifte275K, breaks, and reaches
        /// the final return.
        /// </summary>
        public bool ShowHulpschermDialog(int rubriekId)
        {
            switch (rubriekId)
            {
                case 1262: // SIE
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275SE);
                    return true;
                case 1128:// Cov
                case 1266:// Cov
                case 1001128: // Cov
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275COV);
                    return true;
                case 1711: // Bijlage C
                case 1712:
                case 201914351:
                case 201914352:
                case 201914431:
                case 201914432:
                case 201914441:
                case 201914442:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275C);
                    break;
                case 301: // bijlage 2.3.L
                case 302:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte204_3);
                    break;
                case 307: // bijlage S
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275B);
                    break;
                case 1223: // Bijlage F
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275F);
                    break;
                case 92: // bijlage T
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276T);
                    break;
                case 201914341: // bijlage P
                case 201914342:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275P);
                    break;
                case 201914371: // bijlage U
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275U);
                    break;
                case 1126: // Innov
                case 201914391:
                case 201914392:
                case 201914421:
                case 201914422:
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275Inno);
                    break;
                case 184: // Bijlage W
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275W);
                    break;
                case 305: // bijlage K
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275K);
                    break;
                // 100305 leads to the 276 form, while 305 above leads to the 275 form, although
                // both carry the same comment.
                case 100305: // bijlage K
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276K);
                    break;
                case 306: // bijlage N
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276N);
                    break;
                case 308: // bijlage R
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275R);
                    break;
                // Only 311 leads to Aangifte276P; 201914341 and 201914342 above lead to
                // Aangifte275P.
                case 311: // bijlage P
                    ShowAangifte(BiztaxAangifteNummers.Aangifte276P);
                    break;  
                case 1508: // bijlage A
                    ShowAangifte(BiztaxAangifteNummers.Aangifte275A);
                    break;
            }
            return true;
        }

        /// <summary>
        /// The reserves switch and the verworpen-uitgaven check are independent. After any reserves
        /// case, the id is still tested against the dossier's verworpen-uitgaven rubrieken, and an
        /// id in neither group opens nothing.
        /// </summary>
        private void ShowDetailsForRubriek(int rubriekId)
        {
            var dossier = Dossier;
            switch (rubriekId)
            {
                case 7:
                    // Each request builds a new view model from its factory and fills it from the
                    // dossier's 2751A aangifte before it is displayed.
                    var andereAanpassingenInMeerReservesVM = AndereReservesHulpschermenFactoryProxy.AndereAanpassingenInMeerReservesVmFactory.Create();
                    andereAanpassingenInMeerReservesVM.Set(dossier.Aangifte2751A);
                    ShowDialog(Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.ReservesDetailschermenTranslations.AndereAanpassingenInMeerReservesTitel, andereAanpassingenInMeerReservesVM, new Dictionary<string, object>() { { "Width", 800 }, { "Height", 320 } });
                    break;
                case 414:
                    var andereInDeBalansVermeldeReservesVM = AndereReservesHulpschermenFactoryProxy.AndereInBalansVermeldeReservesVmFactory.Create();
                    // Ids 414 and 426 also pass the 2751A appendix, while rubriek 7 uses only the
                    // aangifte itself.
                    andereInDeBalansVermeldeReservesVM.Set(dossier.Aangifte2751A, dossier.Aangifte2751ABijlage);
                    ShowDialog(Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.ReservesDetailschermenTranslations.AndereInDeBalansVermeldeTitel, andereInDeBalansVermeldeReservesVM, null);
                    break;
                case 426:
                    var andereBelastbareReservesVM = AndereReservesHulpschermenFactoryProxy.AndereBelastbareReservesVmFactory.Create();
                    andereBelastbareReservesVM.Set(dossier.Aangifte2751A, dossier.Aangifte2751ABijlage);
                    ShowDialog(Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.ReservesDetailschermenTranslations.AndereBelastbareReservesTitel, andereBelastbareReservesVM, null);
                    break;
            }
            // The rubriek list is fetched again from the dossier's provider on every request.
            if (dossier.VerworpenUitgaven.RubriekenProviderService.GetRubrieken().Contains(rubriekId))
            {
                _verworpenUitgavenVenbViewModelService.ShowVerworpenUitgavenOfVerworpenUitgavenViaKoppelingMetBoekhoudingScherm(rubriekId);
            }
        }

        public void Handle(IDetailsForRubriekRequestedEvent message)
        {
            ShowDetailsForRubriek(message.RubriekId);
        }

        public void Handle(IBijlageForRubriekRequestedEvent message)
        {
            ShowHulpschermDialog(message.RubriekId);
        }

        /// <summary>
        /// Called through the OnDossierChanged subscription; because it is public, any caller may
        /// also replace the dossier directly.
        /// </summary>
        public void Handle(IDossierVenb dossier)
        {
            Dossier = dossier;
        }
    }
}
