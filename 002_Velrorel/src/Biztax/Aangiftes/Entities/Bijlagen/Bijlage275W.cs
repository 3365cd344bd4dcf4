/*
 * Builds the 275W attachment as a set of monetary and percentage rubrieken, where entered amounts
 * feed computed credits and totals. Handlers registered in InitCalculations run by rubriek id:
 * rubrieken 1, 2 and 5 each produce a credit in 3, 4 or 6, those credits plus 7 and 8 sum into 9,
 * and 9, 10 and 11 sum into 184. Each recalculation of 184 runs Commit, which copies the total
 * into the main return and stores the rates used in rubrieken 12 to 14. Rubriek 198 is mirrored
 * into 99198 on its own.
 */
using System.Linq;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations.Vennootschappen;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    /// <summary>
    /// Bijlage 275W bij aangiften Vpb (vanaf aj 2013), Ovv en Pv
    /// </summary>
    public class Bijlage275W : Bijlage
    {
        public Bijlage275W(IAangifteMetConstraints aangifte)
            : base(aangifte, BiztaxAangifteNummers.Aangifte275W)
        {
            // The handlers registered next refer to rubrieken by id, so the declarations have to
            // exist first.
            InitDeclarations();
            InitCalculations();
        }

        private void InitDeclarations()
        {
            // Each rubriek starts at 0. Rubrieken 3, 4, 6, 9, 184 and 99198 have input disabled
            // because the InitCalculations handlers write them.
            Rubrieken.Add(1, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(2, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(3, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true).InputEnabled = false;
            Rubrieken.Add(4, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true).InputEnabled = false;
            Rubrieken.Add(5, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(6, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true).InputEnabled = false;
            Rubrieken.Add(7, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(8, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(9, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true).InputEnabled = false;
            Rubrieken.Add(10, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(198, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(11, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true);
            Rubrieken.Add(184, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true) .InputEnabled = false;
            Rubrieken.Add(99198, 0.0d, AangifteRestrictions.NonNegativeMonetary14D2, true).InputEnabled = false;
            // Commit fills rubrieken 12 to 14 with rates rather than the user.
            Rubrieken.Add(12, 0.0, AangifteRestrictions.Percentage, false);
            Rubrieken.Add(13, 0.0, AangifteRestrictions.Percentage, false);
            Rubrieken.Add(14, 0.0, AangifteRestrictions.PercentageBiztaxTussen0En1, false);
        }

        public override bool IsIngevuld()
        {
            // Commit writes rates into these three, so counting them would mark the attachment as
            // filled even with no user input.
            var ignoredRubrieken = new[] { 12, 13, 14 }; // doen hier niet mee

            /* Check rubrieken */
            foreach (var rubriek in Rubrieken.Values.Where(r => !ignoredRubrieken.Contains(r.Id)))
            {
                if (!rubriek.Value.Equals(rubriek.DefaultValue))
                    return true;
            }

            /* Check tables */
            foreach (var table in Tabels)
            {
                // Cells of any tables from the base class also count, so one non-default cell is
                // enough to return true.
                foreach (RubriekCollection rijRubrieken in table.GetRubriekRows())
                {
                    foreach (IRubriek rubriek in rijRubrieken.Values)
                    {
                        if (!rubriek.Value.Equals(rubriek.DefaultValue))
                            return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The same rate is used for all three credit calculations and is stored in rubriek 14, so
        /// the stored rate matches the factor applied.
        /// </summary>
        private double GetMaximumRateCorporateTax()
        {
            return IsBoekjaarVanaf01012020() ? BiztaxAangifteParameters.MaximumRateCorporateTaxNewSystem : BiztaxAangifteParameters.MaximumRateCorporateTaxOldSystem;
        }

        private void InitCalculations()
        {
            var uh = RubriekUnhooker;
            // Each credit is the entered amount times a credit parameter times the maximum rate
            // chosen by IsBoekjaarVanaf01012020.
            Rubrieken.RegisterEventHandler(uh, true, (a, b) => Rubrieken.Set(3, Rubrieken.Get(1) * BiztaxAangifteParameters.TaxCredit_Patents * GetMaximumRateCorporateTax()), 1);
            Rubrieken.RegisterEventHandler(uh, true, (a, b) => Rubrieken.Set(4, Rubrieken.Get(2) * BiztaxAangifteParameters.TaxCredit_ResearchDevelopment * GetMaximumRateCorporateTax()), 2);
            Rubrieken.RegisterEventHandler(uh, true, (a, b) => Rubrieken.Set(6, Rubrieken.Get(5) * BiztaxAangifteParameters.TaxCredit_ResearchDevelopment_Spread * GetMaximumRateCorporateTax()), 5);
            // Sums the three computed credits with the amounts in 7 and 8. For example, 3 = 100, 4
            // = 50, 6 = 0, 7 = 10 and 8 = 0 give 9 = 160.
            Rubrieken.RegisterEventHandler(uh, true, (a, b) => Rubrieken.Set(9, Rubrieken.Get(3) + Rubrieken.Get(4) + Rubrieken.Get(6) + Rubrieken.Get(7) + Rubrieken.Get(8)), 3, 4, 6, 7, 8);
            Rubrieken.RegisterEventHandler(uh, true, (a, b) =>
                {
                    // Rubriek 198 is not part of this sum. For example, 9 = 160, 10 = 20 and 11 =
                    // 5 give 184 = 185.
                    Rubrieken.Set(184, Rubrieken.Get(9) + Rubrieken.Get(10) + Rubrieken.Get(11));
                    // Runs after 184 is set, so the main return receives the new total.
                    Commit();
                }, 9, 10, 11);
            Rubrieken.RegisterEventHandler(uh, true, (a, b) => Rubrieken.Set(99198, Rubrieken.Get(198)), 198);
        }

        private void Commit()
        {
            // Sets flag 99184 in the main return and copies rubriek 184 into its rubriek 97008.
            // This is the only place this attachment pushes values upward.
            HoofdAangifte.SetBoolRubriekValue(99184, true);
            HoofdAangifte.SetNumericRubriekValue(97008, Rubriek184.Value);
            // Rubrieken 12 and 13 take the new-system or old-system rate depending on
            // IsBoekjaarVanaf01012020, which is checked on every commit.
            Rubrieken[12].Value = IsBoekjaarVanaf01012020() ? BiztaxAangifteParameters.OrdinaryRateNewSystem : BiztaxAangifteParameters.OrdinaryRateOldSystem;
            Rubrieken[13].Value = IsBoekjaarVanaf01012020() ? BiztaxAangifteParameters.AdditionalCrisisContributionNewSystem : BiztaxAangifteParameters.AdditionalCrisisContributionOldSystem;
            Rubrieken[14].Value = GetMaximumRateCorporateTax();
        }

        #region Rubrieken

        /// <summary>
        /// Every id accessed here was declared with a double default, so each cast to
        /// Rubriek&lt;double&gt; matches. Rubrieken 12 to 14 have no typed accessor.
        /// </summary>
        public Rubriek<double> Rubriek1 { get { return (Rubriek<double>)Rubrieken[1]; } }

        public Rubriek<double> Rubriek2 { get { return (Rubriek<double>)Rubrieken[2]; } }

        public Rubriek<double> Rubriek3 { get { return (Rubriek<double>)Rubrieken[3]; } }

        public Rubriek<double> Rubriek4 { get { return (Rubriek<double>)Rubrieken[4]; } }

        public Rubriek<double> Rubriek5 { get { return (Rubriek<double>)Rubrieken[5]; } }

        public Rubriek<double> Rubriek6 { get { return (Rubriek<double>)Rubrieken[6]; } }

        public Rubriek<double> Rubriek7 { get { return (Rubriek<double>)Rubrieken[7]; } }

        public Rubriek<double> Rubriek8 { get { return (Rubriek<double>)Rubrieken[8]; } }

        public Rubriek<double> Rubriek9 { get { return (Rubriek<double>)Rubrieken[9]; } }

        public Rubriek<double> Rubriek10 { get { return (Rubriek<double>)Rubrieken[10]; } }

        public Rubriek<double> Rubriek198 { get { return (Rubriek<double>)Rubrieken[198]; } }

        public Rubriek<double> Rubriek11 { get { return (Rubriek<double>)Rubrieken[11]; } }

        public Rubriek<double> Rubriek184 { get { return (Rubriek<double>)Rubrieken[184]; } }

        public Rubriek<double> Rubriek99198 { get { return (Rubriek<double>)Rubrieken[99198]; } }

        #endregion
    }
}
