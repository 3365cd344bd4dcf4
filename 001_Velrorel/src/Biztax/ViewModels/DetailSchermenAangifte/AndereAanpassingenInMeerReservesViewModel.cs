/*
 * Edits three linked monetary fields of a tax return on a tool-window screen, keeping them in a
 * fixed sum relation. Set copies rubrieken 951, 7 and 952 out of the return, builds an input
 * control for each and wires a handler so that rubriek 7 always equals 952 plus 951. Commit writes
 * the three values back into the same return and closes the screen with a positive result, so Set
 * must run before Commit. A small confirm-only tool window view model sits alongside it.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.DetailSchermenAangifte
{
    /// <summary>
    /// Tool window that shows a text and an extra info string and can only be confirmed.
    /// </summary>
    public class NegatiefVerworpenUitgavenToolWindowViewModel: Caliburn.Micro.Screen, IToolWindowContentScreen
    {
        public string Content { get; set; }
        public string ExtraInfo { get; private set; }

        public NegatiefVerworpenUitgavenToolWindowViewModel(string content, string extraInfo)
        {
            Content = content;
            ExtraInfo = extraInfo;
        }

        /// <summary>
        /// Raises OnToolWindowTryClosing with a true argument. If nobody subscribed, nothing
        /// happens and the window stays as it is.
        /// </summary>
        public void Confirm()
        {
            if(OnToolWindowTryClosing != null)
                OnToolWindowTryClosing(this, new ToolWindowContentScreenCloseEventArgs(true));
        }

        public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing; 
    }

    public class AndereAanpassingenInMeerReservesViewModel : ToolWindowContentScreen, IAndereAanpassingenInMeerReservesViewModel
    {
        #region Members

        private readonly IVelrorelInputControlFromRubriekService _velrorelInputControlFromRubriekService;

        #endregion

        #region Properties

        public AangifteManager Aangifte { get; set;}

        public IRubriekViewModel AndereAanpassingenInMeerdereReserves { get; set; } 
        public IRubriekViewModel TeCompenserenNegatieveVerworpenUitgaven { get; set; }
        public IRubriekViewModel Andere { get; set; }

        public Rubriek<double> TeCompenserenNegatieveVerworpenUitgavenRubriek { get; private set; }

        public Rubriek<double> AndereAanpassingenInMeerdereReservesRubriek { get; private set; }

        public Rubriek<double> AndereRubriek { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// The three placeholder rubrieken start at 0 with the Monetary14D2 restriction, so the
        /// properties are never null before Set replaces them with the return's own rubrieken.
        /// </summary>
        public AndereAanpassingenInMeerReservesViewModel(IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService)
        {
            if (velrorelInputControlFromRubriekService == null) throw new ArgumentNullException("velrorelInputControlFromRubriekService");
            _velrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService;

            TeCompenserenNegatieveVerworpenUitgavenRubriek = new Rubriek<double>(0, 0, AangifteRestrictions.Monetary14D2);
            AndereAanpassingenInMeerdereReservesRubriek = new Rubriek<double>(0, 0, AangifteRestrictions.Monetary14D2);
            AndereRubriek = new Rubriek<double>(0, 0, AangifteRestrictions.Monetary14D2);
        }

        #endregion

        public void Set(IAangifte aangifte)
        {
            if (aangifte == null) throw new ArgumentNullException("aangifte");

            Aangifte = new AangifteManager(aangifte);

            // Rubriek 7 is the total, 951 and 952 are its parts; the numbers go to
            // AangifteManager, which wraps the given return.
            TeCompenserenNegatieveVerworpenUitgavenRubriek = Aangifte.NumericRubriek(951);
            AndereAanpassingenInMeerdereReservesRubriek = Aangifte.NumericRubriek(7);
            AndereRubriek = Aangifte.NumericRubriek(952);

            TeCompenserenNegatieveVerworpenUitgaven = _velrorelInputControlFromRubriekService.Create(TeCompenserenNegatieveVerworpenUitgavenRubriek);
            Andere = _velrorelInputControlFromRubriekService.Create(AndereRubriek);
            AndereAanpassingenInMeerdereReserves = _velrorelInputControlFromRubriekService.Create(AndereAanpassingenInMeerdereReservesRubriek);

            // Only rubriek 952 stays open for input here; 951 and the total 7 are set to not
            // accept input.
            TeCompenserenNegatieveVerworpenUitgavenRubriek.InputEnabled = false;
            AndereAanpassingenInMeerdereReservesRubriek.InputEnabled = false;

            // Rubriek 952 is derived first, so the three values agree before any handler runs. For
            // example, 7 = 1000 and 951 = 300 give 952 = 700.
            AndereRubriek.Value = AndereAanpassingenInMeerdereReservesRubriek.Value - TeCompenserenNegatieveVerworpenUitgavenRubriek.Value;

            // Recomputes the total whenever a part changes. Continuing the example, changing 952
            // from 700 to 800 sets 7 to 1100.
            var handler = new EventHandler((s,e) => AndereAanpassingenInMeerdereReservesRubriek.Value = AndereRubriek.Value + TeCompenserenNegatieveVerworpenUitgavenRubriek.Value);

            AndereRubriek.OnValueChanged -= handler;
            TeCompenserenNegatieveVerworpenUitgavenRubriek.OnValueChanged -= handler;

            AndereRubriek.OnValueChanged += handler;
            TeCompenserenNegatieveVerworpenUitgavenRubriek.OnValueChanged += handler;
        }

        /// <summary>
        /// Writes the edited values into the return held by AangifteManager, then closes the screen
        /// with a positive result. The total 7 is written last, after its two parts.
        /// </summary>
        public void Commit()
        {
            SetRubriekToValue(951, TeCompenserenNegatieveVerworpenUitgavenRubriek.Value);
            SetRubriekToValue(952, AndereRubriek.Value);
            SetRubriekToValue(7, AndereAanpassingenInMeerdereReservesRubriek.Value);

            TryClose(true);
        }

        #region Methods

        /// <summary>
        /// Uses the AangifteManager created in Set, so calling this before Set fails on a null
        /// reference.
        /// </summary>
        public void SetRubriekToValue(int rubriekId, double value)
        {
            Aangifte.SetNumericRubriekValue(rubriekId, value);
        }

        #endregion
    }
}
