/*
 * Shows the four advance-payment amounts of the current dossier's main return, each with a dated
 * label and a visibility flag. The four numeric controls are made once in the constructor. On each
 * dossier change, Handle points them at rubrieken 170 to 173. It reads the matching dates from
 * rubrieken 1170 to 1173, which are 1000 higher than the amounts. Handle also hooks date-change
 * and visibility-change events so the labels and visibility flags follow the rubrieken. The Va1 to
 * Va4 members are four parallel copies of the same logic.
 */
using System;
using System.Globalization;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Services.DataFormatter;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Caliburn.Micro;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class VoorafbetalingenViewModel : Screen, IVoorafbetalingenViewModel
    {
        private bool _isVa1Visible;
        private bool _isVa2Visible;
        private bool _isVa3Visible;
        private bool _isVa4Visible;

        private string _va1Omschrijving;
        private string _va2Omschrijving;
        private string _va3Omschrijving;
        private string _va4Omschrijving;

        public IRubriekNumericControlViewModel Va1Vm { get; set; }
        public IRubriekNumericControlViewModel Va2Vm { get; set; }
        public IRubriekNumericControlViewModel Va3Vm { get; set; }
        public IRubriekNumericControlViewModel Va4Vm { get; set; }

        /// <summary>
        /// The four visibility setters notify only on an actual change. Repeated Handle calls that
        /// leave visibility as it was do not cause a redraw.
        /// </summary>
        public bool IsVa1Visible
        {
            get { return _isVa1Visible; }
            set
            {
                if (value.Equals(_isVa1Visible)) return;
                _isVa1Visible = value;
                NotifyOfPropertyChange(() => IsVa1Visible);
            }
        }

        public bool IsVa2Visible
        {
            get { return _isVa2Visible; }
            set
            {
                if (value.Equals(_isVa2Visible)) return;
                _isVa2Visible = value;
                NotifyOfPropertyChange(() => IsVa2Visible);
            }
        }

        public bool IsVa3Visible
        {
            get { return _isVa3Visible; }
            set
            {
                if (value.Equals(_isVa3Visible)) return;
                _isVa3Visible = value;
                NotifyOfPropertyChange(() => IsVa3Visible);
            }
        }

        public bool IsVa4Visible
        {
            get { return _isVa4Visible; }
            set
            {
                if (value.Equals(_isVa4Visible)) return;
                _isVa4Visible = value;
                NotifyOfPropertyChange(() => IsVa4Visible);
            }
        }

        /// <summary>
        /// The label is set only from the ChangeVaNOmschrijving methods; an equal string causes no
        /// notification.
        /// </summary>
        public string Va1Omschrijving
        {
            get { return _va1Omschrijving; }
            private set
            {
                if (value == _va1Omschrijving) return;
                _va1Omschrijving = value;
                NotifyOfPropertyChange(() => Va1Omschrijving);
            }
        }

        public string Va2Omschrijving
        {
            get { return _va2Omschrijving; }
            private set
            {
                if (value == _va2Omschrijving) return;
                _va2Omschrijving = value;
                NotifyOfPropertyChange(() => Va2Omschrijving);
            }
        }

        public string Va3Omschrijving
        {
            get { return _va3Omschrijving; }
            private set
            {
                if (value == _va3Omschrijving) return;
                _va3Omschrijving = value;
                NotifyOfPropertyChange(() => Va3Omschrijving);
            }
        }

        public string Va4Omschrijving
        {
            get { return _va4Omschrijving; }
            private set
            {
                if (value == _va4Omschrijving) return;
                _va4Omschrijving = value;
                NotifyOfPropertyChange(() => Va4Omschrijving);
            }
        }


        /// <summary>
        /// The factory and the container are both required. The controls exist from construction
        /// on, but they are bound to rubrieken only once Handle runs.
        /// </summary>
        public VoorafbetalingenViewModel(IFactory<IRubriekNumericControlViewModel> rubriekNumericControlViewModleFactory, ICurrentDossierContainer currentDossierContainer)
        {
            if (rubriekNumericControlViewModleFactory == null) throw new ArgumentNullException("rubriekNumericControlViewModleFactory");
            if (currentDossierContainer == null) throw new ArgumentNullException("currentDossierContainer");

            currentDossierContainer.OnDossierChanged += (sender, args) => Handle(args.NewDossier);

            Va1Vm = rubriekNumericControlViewModleFactory.Create();
            Va2Vm = rubriekNumericControlViewModleFactory.Create();
            Va3Vm = rubriekNumericControlViewModleFactory.Create();
            Va4Vm = rubriekNumericControlViewModleFactory.Create();
        }

        public void Handle(IDossierBiztaxModule dossier)
        {
            var aangifte = dossier.HoofdAangifte;

            // The same control instances are kept; Set only rebinds each one to its amount
            // rubriek, so view bindings on Va1Vm to Va4Vm stay valid.
            Va1Vm.Set(aangifte.Rubrieken.GetRubriek(170));
            Va2Vm.Set(aangifte.Rubrieken.GetRubriek(171));
            Va3Vm.Set(aangifte.Rubrieken.GetRubriek(172));
            Va4Vm.Set(aangifte.Rubrieken.GetRubriek(173));

            // Fills the labels once from the current dates. The subscriptions below keep them up
            // to date when a date rubriek changes.
            ChangeVa1Omschrijving(aangifte.Rubrieken.GetDate(1170));
            ChangeVa2Omschrijving(aangifte.Rubrieken.GetDate(1171));
            ChangeVa3Omschrijving(aangifte.Rubrieken.GetDate(1172));
            ChangeVa4Omschrijving(aangifte.Rubrieken.GetDate(1173));

            // Each handler captures this aangifte and reads the date again when it runs, instead
            // of using the value from when it was subscribed.
            aangifte.Rubrieken.GetRubriek(1170).OnValueChanged += (sender, args) => ChangeVa1Omschrijving(aangifte.Rubrieken.GetDate(1170));
            aangifte.Rubrieken.GetRubriek(1171).OnValueChanged += (sender, args) => ChangeVa2Omschrijving(aangifte.Rubrieken.GetDate(1171));
            aangifte.Rubrieken.GetRubriek(1172).OnValueChanged += (sender, args) => ChangeVa3Omschrijving(aangifte.Rubrieken.GetDate(1172));
            aangifte.Rubrieken.GetRubriek(1173).OnValueChanged += (sender, args) => ChangeVa4Omschrijving(aangifte.Rubrieken.GetDate(1173));

            var va1 = aangifte.Rubrieken.GetDate(1170);
            var va2 = aangifte.Rubrieken.GetDate(1171);
            var va3 = aangifte.Rubrieken.GetDate(1172);
            var va4 = aangifte.Rubrieken.GetDate(1173);

            // Visibility is copied now and then kept in step through OnVisibilityChanged. Both
            // steps read Rubriek after Set, so they refer to the newly bound rubriek.
            IsVa1Visible = Va1Vm.Rubriek.Visible;
	        IsVa2Visible = Va2Vm.Rubriek.Visible;
	        IsVa3Visible = Va3Vm.Rubriek.Visible;
	        IsVa4Visible = Va4Vm.Rubriek.Visible;
            Va1Vm.Rubriek.OnVisibilityChanged += (sender, args) => IsVa1Visible = Va1Vm.Rubriek.Visible;
	        Va2Vm.Rubriek.OnVisibilityChanged += (sender, args) => IsVa2Visible = Va2Vm.Rubriek.Visible;
	        Va3Vm.Rubriek.OnVisibilityChanged += (sender, args) => IsVa3Visible = Va3Vm.Rubriek.Visible;
	        Va4Vm.Rubriek.OnVisibilityChanged += (sender, args) => IsVa4Visible = Va4Vm.Rubriek.Visible;
        }

        /// <summary>
        /// Builds "label: &lt;tab&gt; date" from the translated payment text. In the dd/MM/yyyy
        /// pattern, the "/" is replaced by the current culture's date separator, so the shown
        /// separator can differ per culture.
        /// </summary>
        private void ChangeVa1Omschrijving(DateTime va1)
        {
            var dfs = new DataFormatterService();
            Va1Omschrijving = string.Format("{0}: \t{1}", VenbBerekeningRubriekenTxt.Voorafbetaling1, va1.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture));

        }

        /// <summary>
        /// Same format as the first label, using the second payment's text and date.
        /// </summary>
        private void ChangeVa2Omschrijving(DateTime va2)
        {
            Va2Omschrijving = string.Format("{0}: \t{1}", VenbBerekeningRubriekenTxt.Voorafbetaling2, va2.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture));

        }

        /// <summary>
        /// Same format, for the third payment's text and date.
        /// </summary>
        private void ChangeVa3Omschrijving(DateTime va3)
        {
            Va3Omschrijving = string.Format("{0}: \t{1}", VenbBerekeningRubriekenTxt.Voorafbetaling3, va3.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture));

        }

        /// <summary>
        /// Same format, for the fourth payment's text and date.
        /// </summary>
        private void ChangeVa4Omschrijving(DateTime va4)
        {
            Va4Omschrijving = string.Format("{0}: \t{1}", VenbBerekeningRubriekenTxt.Voorafbetaling4, va4.ToString("dd/MM/yyyy", CultureInfo.CurrentCulture));

        }

    }
}
