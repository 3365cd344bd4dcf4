/*
 * Computes the derived amounts of this attachment from the entered ones and passes the last one to
 * the main return. Change handlers chain the steps: amount 2 is recomputed from 3, 4 and 5, amount
 * 6 from 1 and 2, and amount 7 from 6. Commit then copies amount 7 to rubriek 97009 of
 * HoofdAangifte.
 */
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
	public class Bijlage275P : Bijlage
	{
		public Bijlage275P(IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte275P)
		{
			// InitDeclarations must run first, because the handlers and the Rubriek properties
			// look entries up by number and cast them.
			InitDeclarations();
			InitCalculations();
		}

		private void InitDeclarations()
		{
			Rubrieken.Add(1, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(2, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(3, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(4, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(5, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(6, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);
			Rubrieken.Add(7, 0.0, AangifteRestrictions.NonNegativeMonetary14D2);

			// Amounts 2, 6 and 7 are written only by the handlers in InitCalculations, so user
			// input on them is switched off.
			Rubriek2.InputEnabled = false;
            Rubriek6.InputEnabled = false;
            Rubriek7.InputEnabled = false;

		}

		private void InitCalculations()
		{
			var rubriekUnhooker = RubriekUnhooker;
			// Amount 2 is max(0, 3 − 4 − 5): for example 100 − 30 − 20 gives 50, while 100 − 80 −
			// 40 gives 0. Raising its change event lets the handler on 1 and 2 recompute amount 6.
			Rubrieken.RegisterEventHandler(rubriekUnhooker, true, delegate { Rubrieken.Set(2, System.Math.Max(0, Rubrieken.Get(3) - Rubrieken.Get(4) - Rubrieken.Get(5))); Rubriek2.RaiseChangedEvent(); }, 3, 4, 5);
            // Amount 6 is 1 + 2, so 10 plus the 50 above gives 60.
            Rubrieken.RegisterEventHandler(rubriekUnhooker, true, delegate { Rubrieken.Set(6, Rubrieken.Get(1) + Rubrieken.Get(2)); Commit(); }, 1, 2);
            // Amount 7 is amount 6 scaled by the patents-income deduction rate parameter.
            Rubrieken.RegisterEventHandler(rubriekUnhooker, true, delegate { Rubrieken.Set(7, Rubrieken.Get(6) * BiztaxAangifteParameters.RateCalculationBasisDeductionPatentsIncome); Commit(); }, 6);
		}

		public void Commit()
		{
			HoofdAangifte.SetNumericRubriekValue(97009, Rubriek7.Value);
		}

		public Rubriek<double> Rubriek1
		{
			get { return (Rubriek<double>) Rubrieken[1]; }
		}

		public Rubriek<double> Rubriek2
		{
			get { return (Rubriek<double>) Rubrieken[2]; }
		}

		public Rubriek<double> Rubriek3
		{
			get { return (Rubriek<double>) Rubrieken[3]; }
		}

		public Rubriek<double> Rubriek4
		{
			get { return (Rubriek<double>) Rubrieken[4]; }
		}

		public Rubriek<double> Rubriek5
		{
			get { return (Rubriek<double>) Rubrieken[5]; }
		}

		public Rubriek<double> Rubriek6
		{
			get { return (Rubriek<double>) Rubrieken[6]; }
		}

        public Rubriek<double> Rubriek7
        {
            get { return (Rubriek<double>)Rubrieken[7]; }
        }
    }
}
