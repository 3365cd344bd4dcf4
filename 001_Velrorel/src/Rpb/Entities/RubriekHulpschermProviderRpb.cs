using System;
using Caliburn.Micro;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Events;
using Velrorel.Biztax.ViewModels.DetailSchermenAangifte.Juridischeconstructies;
using Velrorel.Biztax.ViewModels.RubriekDetails;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.Resources.Translations.Vennootschappen.RubriekDetails;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Core.WPF.Factories;
using Velrorel.Biztax.Domain;

namespace Velrorel.Rpb.Entities
{
    /**
     * Deze klasse fungeert als view model voor alle hulpschermen van RPB.
     */

    public class RubriekHulpschermProviderRpb : IRubriekHulpschermProvider,
                                             IHandle<IDetailsForRubriekRequestedEvent>,
                                             IHandle<IBijlageForRubriekRequestedEvent>
    {
        private readonly IAangifteRubriekTextProvider _rubriekTextProvider;
        private readonly IDataStortingDetailsViewModel _dataStortingDetailsViewModel;
        private readonly IWindowManager _windowManager;
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindowVm;
        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;

        public IDossierRpb Dossier { get; private set; }

        public RubriekHulpschermProviderRpb(
            IDataStortingDetailsViewModel dataStortingDetailsViewModel,
            IRubriekTextProviderFactory rubriekTextProviderFactory,
            IWindowManager windowManager,
            IEventAggregator eventAggregator,
            IVelrorelToolWindowViewModel velrorelToolWindowVm,
            ICurrentDossierContainer currentDossierContainer,
            IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService
            )
        {
            // Only these two arguments are checked. The others are stored or called without a null
            // check.
            if (velrorelToolWindowVm == null) throw new ArgumentNullException("velrorelToolWindowVm");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");


            _rubriekTextProvider = rubriekTextProviderFactory.Create();
            _dataStortingDetailsViewModel = dataStortingDetailsViewModel;
            _windowManager = windowManager;
            _velrorelToolWindowVm = velrorelToolWindowVm;
            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;

            // Needed so the two event Handle methods below receive detail and attachment requests.
            eventAggregator.Subscribe(this);

            // Dossier stays null until the container reports a change. A new dossier that is not
            // an IDossierRpb throws InvalidCastException here.
            currentDossierContainer.OnDossierChanged += (sender, args) => Handle((IDossierRpb)args.NewDossier);
        }


        /// <summary>
        /// Returns true for every id, including ids that ShowHulpschermDialog does not handle.
        /// </summary>
        public bool HasHulpschermFor(int rubriekId)
        {
            return true;
        }


        public void ShowFiscaleBijlage(BiztaxAangifteNummers aangifteNummer)
        {
        }

        /// <summary>
        /// Always returns true. An id outside the cases below opens nothing.
        /// </summary>
        public bool ShowHulpschermDialog(int rubriekId)
        {
            switch (rubriekId)
            {
                // These six ids must stay in step with GetAangifteTable and GetDescriptionFor, or
                // opening throws ArgumentException. They must also match the ids the factory
                // hides.
                case 5404: //Inkomsten van roerend kapitaal van welke aard ook: prijzen, uitkeringen van obligaties, dividenden, vergoedingen voor ontbrekende coupons, ontbrekende effecten, ...
                case 5414: //Buitenlandse inkomsten - Uitgekeerde en gecrediteerde dividenden, beleggingsinstellingen, buitenlandse niet in het Belgisch Staatsblad ...
                case 5424: //Huur inboedel, gemeubelde woningen, kamers, flats enz.
                case 5434: //Andere inkomsten.
                case 5444: //Uitkeringen van dividenden.
                case 5454: //Deposito’s, vorderingen, leningen en allerhande inkomsten van roerende goederen.
                    // The same tool window view model is reused for every dialog. Set replaces its
                    // title and content before each ShowDialog.
                    _dataStortingDetailsViewModel.Set(Dossier.Bijlage2765A, this.GetAangifteTable(rubriekId), this.GetDescriptionFor(rubriekId));
                    _velrorelToolWindowVm.Set(DataStortingDetailsTranslations.Title, _dataStortingDetailsViewModel);
                    _windowManager.ShowDialog(_velrorelToolWindowVm);
                    break;
                case 5520: //Aard van de juridische constructie
                    // A new view model is built on every opening, so it reads the current
                    // Aangifte2765A each time.
                    var identiteitJuridischeConstructieViewModel = new IdentiteitJuridischeConstructieViewModel(Dossier.Aangifte2765A, _velrorelInputControlFromRubriekService);
                    _velrorelToolWindowVm.Set(Aangifte2765ATxt_g.LegalArrangementInformationTitle, identiteitJuridischeConstructieViewModel);
                    _windowManager.ShowDialog(_velrorelToolWindowVm);
                    break;
                case 5531: //Identiteit van de beheerder van de juridische constructie
                    var identiteitBeheerderVanDeJuridischeConstructieViewModel = new IdentiteitVanDeBeheerderVanDeJuridischeConstructieViewModel(Dossier.Aangifte2765A, _velrorelInputControlFromRubriekService);
                    _velrorelToolWindowVm.Set(Aangifte2765ATxt_g.TrusteeLegalArrangementInformationTitle, identiteitBeheerderVanDeJuridischeConstructieViewModel);
                    _windowManager.ShowDialog(_velrorelToolWindowVm);
                    break;
            }

            return true;
        }

        public void SetFiscaleBijlageNavigationService(IFiscaleBijlageNavigationService fiscaleBijlageNavigationService)
        {
        }

        public void SetNavigateToFiscaleBijlageFunc(Func<string, bool> navigationToBijlage)
        {
        }

        /// <summary>
        /// The fallback to the text provider is never reached from ShowHulpschermDialog, because
        /// only the six table ids call this.
        /// </summary>
        private string GetDescriptionFor(int rubriekId)
        {
            switch (rubriekId)
            {
                case 5404: //Inkomsten van roerend kapitaal van welke aard ook: prijzen, uitkeringen van obligaties, dividenden, vergoedingen voor ontbrekende coupons, ontbrekende effecten, ...
                    return Aangifte2765ATxt_g.IncomeCapitalMovablePropertyPrizesDebentureBondsCompensationMissingCouponsMissingSharesTitle;
                case 5414: //Buitenlandse inkomsten - Uitgekeerde en gecrediteerde dividenden, beleggingsinstellingen, buitenlandse niet in het Belgisch Staatsblad ...
                    return Aangifte2765ATxt_g.ForeignIncomePaidAllocatedSharesInvestmentCompaniesForeignFixedIncomeSecuritiesTransferBeforeDueDateTitle;
                case 5424: //Huur inboedel, gemeubelde woningen, kamers, flats enz.
                    return Aangifte2765ATxt_g.LetOutHouseholdGoodsFurnishedHousesRoomsFlatsTitle;
                case 5434: //Andere inkomsten.
                    return Aangifte2765ATxt_g.MiscellaneousIncomeTitle;
                case 5444: //Uitkeringen van dividenden.
                    return Aangifte2765ATxt_g.DividendsPaidTitle;
                case 5454: //Deposito’s, vorderingen, leningen en allerhande inkomsten van roerende goederen.
                    return Aangifte2765ATxt_g.DepositsDebtClaimsLoansOtherIncomeMovablePropertyTitle;
                default:
                    return _rubriekTextProvider.GetTextForRubriek(rubriekId);
            }
        }

        /// <summary>
        /// Maps each of the six ids to Table1 through Table6 in the same order. Any other id throws
        /// ArgumentException.
        /// </summary>
        private AangifteTable<Bijlage2765ADataTable1RowEntry> GetAangifteTable(int rubriekId)
        {
            var predDossier = Dossier;
            var predBijlage = predDossier.GetBijlage<Bijlage2765A>(BiztaxAangifteNummers.Aangifte2765A);

            switch (rubriekId)
            {
                case 5404: //Inkomsten van roerend kapitaal van welke aard ook: prijzen, uitkeringen van obligaties, dividenden, vergoedingen voor ontbrekende coupons, ontbrekende effecten, ...
                    return predBijlage.Table1;
                case 5414: //Buitenlandse inkomsten - Uitgekeerde en gecrediteerde dividenden, beleggingsinstellingen, buitenlandse niet in het Belgisch Staatsblad ...
                    return predBijlage.Table2;
                case 5424: //Huur inboedel, gemeubelde woningen, kamers, flats enz.
                    return predBijlage.Table3;
                case 5434: //Andere inkomsten.
                    return predBijlage.Table4;
                case 5444: //Uitkeringen van dividenden.
                    return predBijlage.Table5;
                case 5454: //Deposito’s, vorderingen, leningen en allerhande inkomsten van roerende goederen.
                    return predBijlage.Table6;
                default:
                    throw new ArgumentException("Unknown bijlage for rubriek: " + rubriekId);
            }
        }

        /// <summary>
        /// Called from the dossier container's change event, not from the event aggregator. The
        /// class only subscribes to the two request events.
        /// </summary>
        public void Handle(IDossierRpb dossier)
        {
            Dossier = dossier;
        }

        /// <summary>
        /// A detail request and an attachment request both open the same dialog for the rubriek.
        /// </summary>
        public void Handle(IDetailsForRubriekRequestedEvent message)
        {
            ShowHulpschermDialog(message.RubriekId);
        }

        public void Handle(IBijlageForRubriekRequestedEvent message)
        {
            ShowHulpschermDialog(message.RubriekId);
        }
    }
}
