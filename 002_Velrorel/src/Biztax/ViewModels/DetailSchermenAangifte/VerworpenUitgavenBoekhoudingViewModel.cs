using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;
using Velrorel.Biztax.Services.VerworpenUitgaven;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte
{
    /// <summary>
    /// Detail screen of the disallowed expenses while the link with the accounting is active: per
    /// rubriek the linked ledger accounts, whose amount and percentages can be changed. It edits
    /// the copy the caller hands over; the caller copies it back when the screen closes with Ok.
    /// </summary>
    public class VerworpenUitgavenBoekhoudingViewModel : ToolWindowContentScreen, IVerworpenUitgavenBoekhoudingViewModel
    {
        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;
        private int _currentRubriekId;
        private GrootboekRekening _selectedRekening;
        private IRubriekViewModel _bedrag;

        public VerworpenUitgavenBoekhoudingViewModel(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            if (velrorelInputControlFromRubriekService == null) throw new ArgumentNullException("velrorelInputControlFromRubriekService");
            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;
        }

        public IDictionary<int, BindingList<GrootboekRekening>> VerworpenUitgaven { get; set; }

        /// <summary>
        /// The rubrieken of the disallowed expenses, in the order of the provider.
        /// </summary>
        public IList<int> Rubrieken { get; private set; }

        public int CurrentRubriekId
        {
            get { return _currentRubriekId; }
            set
            {
                _currentRubriekId = value;
                SelectedRekening = null;
                NotifyOfPropertyChange(() => CurrentRubriekId);
                NotifyOfPropertyChange(() => Rekeningen);
                NotifyOfPropertyChange(() => Totaal);
            }
        }

        public BindingList<GrootboekRekening> Rekeningen
        {
            get
            {
                BindingList<GrootboekRekening> rekeningen;
                return VerworpenUitgaven != null && VerworpenUitgaven.TryGetValue(CurrentRubriekId, out rekeningen) ? rekeningen : null;
            }
        }

        public GrootboekRekening SelectedRekening
        {
            get { return _selectedRekening; }
            set
            {
                if (Equals(value, _selectedRekening)) return;
                _selectedRekening = value;
                // The amount of the selected account is edited in an input control of its own.
                Bedrag = value == null ? null : _velrorelInputControlFromRubriekService.Create(value.BedragRubriek);
                NotifyOfPropertyChange(() => SelectedRekening);
            }
        }

        public IRubriekViewModel Bedrag
        {
            get { return _bedrag; }
            private set
            {
                _bedrag = value;
                NotifyOfPropertyChange(() => Bedrag);
            }
        }

        public double Totaal
        {
            get { return Rekeningen == null ? 0d : Rekeningen.Sum(r => r.Totaal); }
        }

        public void Set(IDictionary<int, BindingList<GrootboekRekening>> verworpenUitgaven, IVerworpenUitgavenRubriekenProviderService rubriekenProviderService, int rubriekId)
        {
            if (verworpenUitgaven == null) throw new ArgumentNullException("verworpenUitgaven");
            if (rubriekenProviderService == null) throw new ArgumentNullException("rubriekenProviderService");

            VerworpenUitgaven = verworpenUitgaven;
            Rubrieken = rubriekenProviderService.GetRubrieken();
            foreach (var rekening in VerworpenUitgaven.Values.SelectMany(r => r))
            {
                // An edited amount or percentage changes the total of its rubriek.
                rekening.PropertyChanged += (sender, args) => NotifyOfPropertyChange(() => Totaal);
            }
            NotifyOfPropertyChange(() => Rubrieken);
            CurrentRubriekId = rubriekId;
        }

        /// <summary>
        /// Puts back the amount the accounting gave for the selected account.
        /// </summary>
        public void ResetBedrag()
        {
            if (SelectedRekening == null) return;
            SelectedRekening.ResetBedrag();
        }

        public void Ok()
        {
            TryClose(true);
        }

        public void Annuleren()
        {
            TryClose(false);
        }
    }
}
