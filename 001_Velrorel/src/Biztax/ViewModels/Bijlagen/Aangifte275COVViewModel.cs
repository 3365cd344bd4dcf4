/*
 * Edits a Bijlage275COV attachment through twenty rubric view-models plus one table view-model.
 * The constructor keeps the rubric creation service and the table. Set then maps each rubric field
 * of the attachment to a view-model with CreateOrUpdate, hands the attachment to the table, and
 * stores it last. Deactivation commits the stored attachment before base deactivation runs, so Set
 * must have been called first.
 */
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Biztax.ViewModels.Bijlagen.TableControls;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Bijlagen
{
    public class Aangifte275COVViewModel : FiscaleBijlageBaseViewModel, IAangifte275COVViewModel
    {
        // ---------------------------------------------------------
        //
        // fields
        //
        // ---------------------------------------------------------
        private readonly RubriekViewModelCreaterService _rubriekViewModelCreaterService;

        // ---------------------------------------------------------
        //
        // private fields
        //
        // ---------------------------------------------------------
        private Bijlage275COV                      _bijlage;
        /// <summary>
        /// Backing field for Table1ViewModel. The constructor fills it once and nothing else in the
        /// class replaces it.
        /// </summary>
        private IAangifte275COVTable1ControlViewModel _table1ViewModel;
        // ---------------------------------------------------------
        //
        // properties
        //
        // ---------------------------------------------------------
        public Bijlage275COV Bijlage
        {
            get { return _bijlage; }
            // PropertyChanged is raised only when Equals reports a different attachment; calling
            // Set again with the same object leaves bindings unnotified.
            set
            {
                if (Equals(value, _bijlage)) return;
                _bijlage = value;
                NotifyOfPropertyChange(() => Bijlage);
            }
        }

        public IAangifte275COVTable1ControlViewModel Table1ViewModel
        {
            get { return _table1ViewModel; }
            // The setter is private, so only the constructor assigns this; going through the
            // property raises PropertyChanged during construction.
            private set
            {
                if (Equals(value, _table1ViewModel)) return;
                _table1ViewModel = value;
                NotifyOfPropertyChange(() => Table1ViewModel);
            }
        }

        /// <summary>
        /// These auto-properties raise no PropertyChanged when Set reassigns them. Each one is null
        /// until the first Set call.
        /// </summary>
        public IRubriekViewModel RubriekAanslagjaar { get; private set; }
        public IRubriekViewModel RubriekBegindatumBj { get; private set; }
        public IRubriekViewModel RubriekEinddatumBj { get; private set; }
        public IRubriekViewModel RubriekAanspraakVrijstelling { get; private set; }
        public IRubriekViewModel RubriekReintegratieVorigAjrVrijgesteldBedrag { get; private set; }
        public IRubriekViewModel Rubriek7710 { get; private set; }
        public IRubriekViewModel Rubriek7701 { get; private set; }
        public IRubriekViewModel Rubriek7702 { get; private set; }
        public IRubriekViewModel Rubriek7703 { get; private set; }
        public IRubriekViewModel Rubriek7704 { get; private set; }
        public IRubriekViewModel Rubriek7730 { get; private set; }
        public IRubriekViewModel RubriekTotaalDetailTable1 { get; private set; }
        public IRubriekViewModel Rubriek7720 { get; private set; }
        public IRubriekViewModel Rubriek7711 { get; private set; }
        public IRubriekViewModel Rubriek7712 { get; private set; }
        public IRubriekViewModel Rubriek7713 { get; private set; }
        public IRubriekViewModel Rubriek7714 { get; private set; }
        public IRubriekViewModel Rubriek7735 { get; private set; }
        public IRubriekViewModel Rubriek1266 { get; private set; }
        public IRubriekViewModel Rubriek7740 { get; private set; }

        // ---------------------------------------------------------
        //
        // constructors
        //
        // ---------------------------------------------------------
        public Aangifte275COVViewModel(RubriekViewModelCreaterService rubriekViewModelCreaterService, IFiscaleBijlageViewModelInfoService infoService, IAangifte275COVTable1ControlViewModel table1ControlViewModel)
            : base(infoService, BiztaxAangifteNummers.Aangifte275COV)
        {
            _rubriekViewModelCreaterService = rubriekViewModelCreaterService;
            // The assignment goes through the property setter rather than the field, so it uses
            // that setter's Equals check and notification.
            Table1ViewModel                 = table1ControlViewModel;
        }

        // ---------------------------------------------------------
        //
        // methods
        //
        // ---------------------------------------------------------
        public void Set(Bijlage275COV bijlage)
        {
            // CreateOrUpdate receives the current view-model and the matching attachment field,
            // and its result replaces the property. On the first Set the current view-model is
            // null, while later calls pass the instance already held. The same pattern repeats for
            // every rubric below.
            RubriekAanslagjaar         = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekAanslagjaar, bijlage.RubriekAanslagjaar);
            RubriekBegindatumBj        = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekBegindatumBj, bijlage.RubriekBegindatumBj);
            RubriekEinddatumBj         = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekEinddatumBj, bijlage.RubriekEinddatumBj);
            RubriekAanspraakVrijstelling = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekAanspraakVrijstelling, bijlage.RubriekAanspraakVrijstelling);
            RubriekReintegratieVorigAjrVrijgesteldBedrag = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekReintegratieVorigAjrVrijgesteldBedrag, bijlage.RubriekReintegratieVorigAjrVrijgesteldBedrag);
            Rubriek7710 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7710, bijlage.Rubriek7710);
            Rubriek7701 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7701, bijlage.Rubriek7701);
            Rubriek7702 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7702, bijlage.Rubriek7702);
            Rubriek7703 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7703, bijlage.Rubriek7703);
            Rubriek7704 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7704, bijlage.Rubriek7704);
            Rubriek7730 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7730, bijlage.Rubriek7730);
            RubriekTotaalDetailTable1 = _rubriekViewModelCreaterService.CreateOrUpdate(RubriekTotaalDetailTable1, bijlage.RubriekTotaalDetailTable1);
            Rubriek7720 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7720, bijlage.Rubriek7720);
            Rubriek7711 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7711, bijlage.Rubriek7711);
            Rubriek7712 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7712, bijlage.Rubriek7712);
            Rubriek7713 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7713, bijlage.Rubriek7713);
            Rubriek7714 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7714, bijlage.Rubriek7714);
            Rubriek7735 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7735, bijlage.Rubriek7735);
            Rubriek1266 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek1266, bijlage.Rubriek1266);
            Rubriek7740 = _rubriekViewModelCreaterService.CreateOrUpdate(Rubriek7740, bijlage.Rubriek7740);

            // The table receives the same attachment only after all rubrics have been refreshed.
            Table1ViewModel.Set(bijlage);

            // The attachment is stored last, so its notification fires once everything else is
            // updated. If an earlier step throws, the previous attachment stays in place and is
            // the one committed on deactivation.
            Bijlage = bijlage;
        }

        protected override void OnDeactivate(bool close)
        {
            // _bijlage is not checked for null here, so deactivating before any Set would throw.
            // The commit happens before base deactivation.
            _bijlage.Commit();
            base.OnDeactivate(close);
        }
    }
}
