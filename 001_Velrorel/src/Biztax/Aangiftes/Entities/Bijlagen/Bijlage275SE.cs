/*
 * Builds attachment 275SE from seven non-negative monetary slots, of which slots 2, 5, 6 and 7 are
 * computed and closed to input. Each formula reruns whenever one of its listed source slots
 * changes, so values flow from slots 3 and 4 into slots 2 and 6, then into slot 5, and finally
 * into slot 7. Declarations come before calculations because the handlers read and write those
 * slots.
 */
using System;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Dossier;
using Velrorel.Core.Services;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{ 
	/// <summary>
	/// Bilage aangifte 275SE
	/// </summary>
	public class Bijlage275SE : Bijlage
	{
		public Bijlage275SE(IAangifteMetConstraints aangifte) : base(aangifte, BiztaxAangifteNummers.Aangifte275SE)
		{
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
			Rubriek6345.InputEnabled = false;
			Rubriek6350.InputEnabled = false;
			Rubriek1262.InputEnabled = false;
			Rubriek6355.InputEnabled = false;

			// Fires on every change of slot 6, including changes made by its formula, so the main
			// declaration follows the computed value.
			Rubriek1262.OnValueChanged += (sender, args) => Commit();
		}

		private void InitCalculations()
		{
			// formules 
			var rubrieken = Rubrieken;
			var unhooker = RubriekUnhooker;
			rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				var value = (rubrieken.Get(3) - rubrieken.Get(4)).ClampPositive();
				rubrieken.Set<double>(2, value);
			}, 3, 4);

			rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				// Slot 5 takes the smaller of slots 2 and 1: with slot 3 at 100 and slot 4 at 40,
				// slot 2 is 60, and with slot 1 at 50, slot 5 becomes 50.
				var value = Math.Min(rubrieken.Get(2), rubrieken.Get(1));
				rubrieken.Set<double>(5, value);
			}, 2, 1);

			rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				var value = (rubrieken.Get(4) - rubrieken.Get(3)).ClampPositive();
				rubrieken.Set<double>(6, value);
			}, 4, 3);

			rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				// Continuing that example, slot 2 is positive, so slot 7 is 50 - 50 = 0; when slot
				// 2 is 0, slot 6 is added to slot 1 instead.
				var value = rubrieken.Get(2) > 0
								? rubrieken.Get(1) - rubrieken.Get(5) //  uit blijven ordinaire vrijstelling te halen
								: rubrieken.Get(1) + rubrieken.Get(6);//  uit  af te trekken ordinaire vrijstelling
				rubrieken.Set<double>(7, value);
			}, 1, 2, 5, 6);
		}

		public Rubriek<double> Rubriek6340 => (Rubriek<double>)Rubrieken[1];
		public Rubriek<double> Rubriek6345 => (Rubriek<double>)Rubrieken[2];
		public Rubriek<double> Rubriek6341 => (Rubriek<double>)Rubrieken[3];
		public Rubriek<double> Rubriek6342 => (Rubriek<double>)Rubrieken[4];
		public Rubriek<double> Rubriek6350 => (Rubriek<double>)Rubrieken[5];
		public Rubriek<double> Rubriek1262 => (Rubriek<double>)Rubrieken[6];
		public Rubriek<double> Rubriek6355 => (Rubriek<double>)Rubrieken[7];

		public void Commit()
		{
			// Writes only when the main declaration has key 20201262; otherwise the value stays in
			// this attachment.
			if (HoofdAangifte.GetRubriekCollection().ContainsKey(20201262))
			{
				HoofdAangifte.SetNumericRubriekValue(20201262, Rubriek1262.Value);
			}
		}
	}	
}
