/*
 * Drives the prepayment-optimisation tool window and coordinates four child view models: the kind
 * of calculation, the period choice, editable copies of prepayment rubrieken 170 to 173, and the
 * result display. Set must run first. It stores the return, clones the four prepayment rubrieken,
 * reads flag 497 to decide whether calculating is allowed, and shows the current tax. Bereken
 * writes the edited amounts back into the return, builds a baseline assessment from it, and runs
 * the optimiser with the chosen option. It then pushes the resulting surcharge, tax and advice
 * messages to the result screen.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening;
using Velrorel.Venb.Taxes.Aanslag;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public class OptimalisatieVoorafbetalingenViewModel : Screen, IOptimalisatieVoorafbetalingenViewModel
    {
        /// <summary>
        /// Starts true in the constructor; Set turns it off when rubriek 497 is true. By
        /// Caliburn.Micro convention, a CanBereken property guards the Bereken action.
        /// </summary>
        private bool _canBereken;

        public OptimalisatieVoorafbetalingenVoorViewModel SoortBerekeningViewModel { get; private set; }
        public OptimalisatieVoorPeriodeViewModel VoorPeriodeViewModel { get; private set; }
        public OptimalisatieInvoerBedragenViewModel InvoerBedragenViewModel { get; private set; }
        public OptimalisatieResultaatViewModel ResultaatViewModel { get; private set; }

        public bool CanBereken
        {
            get { return _canBereken; }
            set
            {
                if (value == _canBereken) return;
                _canBereken = value;
                NotifyOfPropertyChange(() => CanBereken);
            }
        }

        private readonly BerekenOptimalisatie _berekenOptimalisatie;
        /// <summary>
        /// Assigned by Set; Bereken and BerekenAanslag2020 dereference it, so they must not run
        /// before Set.
        /// </summary>
        private IAangifteMetConstraints _aangifte;
        /// <summary>
        /// Clones of rubrieken 170 to 173 that are edited through the input screen; the return
        /// itself changes only when Bereken copies their values back.
        /// </summary>
        private Rubriek<double> _va1;
        private Rubriek<double> _va2;
        private Rubriek<double> _va3;
        private Rubriek<double> _va4;
        private Rubriek<double> _vermeerdering;
        private Rubriek<double> _belasting;
        private bool _isStartendeKmo;
        private string _canBerekenFeedback;

        public OptimalisatieVoorafbetalingenViewModel(IVelrorelInputControlFromRubriekService inputControlFromRubriekService)
        {
            SoortBerekeningViewModel = new OptimalisatieVoorafbetalingenVoorViewModel();
            VoorPeriodeViewModel = new OptimalisatieVoorPeriodeViewModel();
            InvoerBedragenViewModel = new OptimalisatieInvoerBedragenViewModel(inputControlFromRubriekService);
            ResultaatViewModel = new OptimalisatieResultaatViewModel(inputControlFromRubriekService);

            _berekenOptimalisatie = new BerekenOptimalisatie();

            // The default choice is spreading over four periods, which clears the single-period
            // flags.
            VoorPeriodeViewModel.IsVerdeelOver4PeriodesChecked = true;
            CanBereken = true;
        }

        public void Set(IAangifteMetConstraints aangifte, Berekeningsprotocol protocol)
        {
            _aangifte = aangifte;
            var aangifteManager = new AangifteManager(aangifte);

            // The clones and the result rubrieken are created only on the first call. Later calls
            // keep the user's edited amounts and the last results, even when a different return is
            // passed.
            if (_va1 == null)
            {
                _va1 = aangifteManager.NumericRubriek(170).Clone();
                _va2 = aangifteManager.NumericRubriek(171).Clone();
                _va3 = aangifteManager.NumericRubriek(172).Clone();
                _va4 = aangifteManager.NumericRubriek(173).Clone();

                _vermeerdering = new Rubriek<double>(0, 0, AangifteRestrictions.Monetary14D2);
                _belasting = new Rubriek<double>(0, 0, AangifteRestrictions.Monetary14D2);
            }

            _isStartendeKmo = aangifteManager.BoolRubriekValue(497);
            CanBereken = !_isStartendeKmo;
            // Set to the starting-SME advice on every call, whatever the value of the flag.
            CanBerekenFeedback = GetOptimalisatieFeedbackDescription(OptimalisatieFeedback.StartendeKmo);

            var journalen = new AangifteVenb(_aangifte, nummers => null);
            var aanslagbiljet = new Aanslagbiljet(new AanslagbiljetConfig(aangifte.StartDate), journalen);
             // Before any optimisation, the tax shown is the one computed from the return as it
             // stands.
             _belasting.Value = aanslagbiljet.BelastingTeBetalen; 
            
            InvoerBedragenViewModel.Set(
                _va1, _va2, _va3, _va4);

            // The result screen gets the rubrieken 170 to 173 as the manager returns them from the
            // return, not the clones.
            ResultaatViewModel.Set(
                aangifteManager.NumericRubriek(170),
                aangifteManager.NumericRubriek(171),
                aangifteManager.NumericRubriek(172),
                aangifteManager.NumericRubriek(173),
                _vermeerdering,
                _belasting);
        }

        /// <summary>
        /// Order matters: the edited amounts are written into the return first, so the baseline
        /// assessment inside BerekenAanslag2020 is computed with them. The feedback flag is read
        /// last, after the list has been replaced.
        /// </summary>
        public void Bereken()
        {
            var aangifteManager = new AangifteManager(_aangifte);
            aangifteManager.SetNumericRubriekValue(170, _va1.Value);
            aangifteManager.SetNumericRubriekValue(171, _va2.Value);
            aangifteManager.SetNumericRubriekValue(172, _va3.Value);
            aangifteManager.SetNumericRubriekValue(173, _va4.Value);

            BerekenAanslag2020();

            ResultaatViewModel.HasBerekeningFeedback = ResultaatViewModel.BerekeningFeedback.Count > 0;
        }

        
        /// <summary>
        /// Builds a baseline assessment from the return and an optimised one through
        /// BerekenOptimalisatie. It then copies the optimised surcharge and tax into the display
        /// rubrieken.
        /// </summary>
        private void BerekenAanslag2020()
        {
            var journalen = new AangifteVenb(_aangifte, nummers => null);
            var aanslagbiljet = new Aanslagbiljet(new AanslagbiljetConfig(_aangifte.StartDate), journalen);
            
            var soortBerekening = SoortBerekeningViewModel.SoortBerekening;

            Aanslagbiljet optimalisatieAanslagbiljet;

            if (VoorPeriodeViewModel.IsVerdeelOver4PeriodesChecked)
            {
                optimalisatieAanslagbiljet = _berekenOptimalisatie.Bereken(
                    OptimalisatieOpties.VerdeelOver4Periodes,
                    soortBerekening,
                    170,
                    _aangifte);
            }
            else
            {
                // Checks run from VA1 to VA3 in order. For example, VA3 checked gives 172, and any
                // case without VA1 to VA3 checked falls through to 173.
                var rubriekNummer = VoorPeriodeViewModel.IsVa1Checked
                    ? 170
                    : VoorPeriodeViewModel.IsVa2Checked
                        ? 171
                        : VoorPeriodeViewModel.IsVa3Checked
                            ? 172
                            : 173;
                optimalisatieAanslagbiljet = _berekenOptimalisatie.Bereken(
                    OptimalisatieOpties.VaNegeren,
                    soortBerekening,
                    rubriekNummer,
                    _aangifte);
            }

            _vermeerdering.Value = optimalisatieAanslagbiljet.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering;
            _belasting.Value = optimalisatieAanslagbiljet.BelastingTeBetalen;

            // The surcharge judged here comes from the baseline, meaning the user's amounts before
            // optimisation, while the tax comes from the optimised assessment.
            ResultaatViewModel.BerekeningFeedback = GetOptimalisatieFeedback(
                aanslagbiljet.VermeerderingOnvoldoendeVoorafbetalingen.TeBetalenVermeerdering,
                optimalisatieAanslagbiljet.BelastingTeBetalen, soortBerekening);
        }

        /// <summary>
        /// Collects zero to three advice texts; the checks are independent, so several can apply at
        /// once.
        /// </summary>
        private IList<string> GetOptimalisatieFeedback(double initieleVermeerdering, double totaleBelasting, OptimalisatieSoortBerekening optimalisatieSoortBerekening)
        {
            var result = new List<string>();

            // Strictly between 0 and 2.5: a tax of 2.49 adds the advice, while 0 and 2.5 do not.
            if (totaleBelasting > 0 && totaleBelasting < 2.5)
            {
                result.Add(GetOptimalisatieFeedbackDescription(OptimalisatieFeedback.BelastingNietBetalen));
            }

            // Exact double comparison: only a surcharge of exactly 0 counts, so 0.001 does not.
            if (initieleVermeerdering == 0 && optimalisatieSoortBerekening == OptimalisatieSoortBerekening.GeenVermeerdering)
            {
                result.Add(GetOptimalisatieFeedbackDescription(OptimalisatieFeedback.VoldoendeVoorafbetaald));
            }

            // Includes negative tax, such as -100.
            if (totaleBelasting <= 0 && optimalisatieSoortBerekening == OptimalisatieSoortBerekening.GeenBelasting)
            {
                result.Add(GetOptimalisatieFeedbackDescription(OptimalisatieFeedback.TeveelVoorafbetaald));
            }
            return result;
        }

        private static string GetOptimalisatieFeedbackDescription(OptimalisatieFeedback optimalisatieFeedback)
        {
            switch (optimalisatieFeedback)
            {
                case OptimalisatieFeedback.StartendeKmo:
                    return Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.OptimalisatieVoorafbetalingTranslations.AdviesStartendeKmo;
                case OptimalisatieFeedback.BelastingNietBetalen:
                    return Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.OptimalisatieVoorafbetalingTranslations.AdviesNietBetalen;
                case OptimalisatieFeedback.TeveelVoorafbetaald:
                    return Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.OptimalisatieVoorafbetalingTranslations.AdviesTeveel;
                case OptimalisatieFeedback.VoldoendeVoorafbetaald:
                    return Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.OptimalisatieVoorafbetalingTranslations.AdviesVoldoende;
                // Every member is covered above, so this is reached only for values outside the
                // enum, and it returns the number as text.
                default:
                    return optimalisatieFeedback.ToString();
            }
        }

        public string CanBerekenFeedback
        {
            get { return _canBerekenFeedback; }
            set
            {
                if (value == _canBerekenFeedback) return;
                _canBerekenFeedback = value;
                NotifyOfPropertyChange(() => CanBerekenFeedback);
            }
        }

        /// <summary>
        /// Identifies advice messages; GetOptimalisatieFeedbackDescription maps each one to a
        /// translated text.
        /// </summary>
        private enum OptimalisatieFeedback
        {
            BelastingNietBetalen,
            VoldoendeVoorafbetaald,
            TeveelVoorafbetaald,
            StartendeKmo
        }

        public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;
    }
}
