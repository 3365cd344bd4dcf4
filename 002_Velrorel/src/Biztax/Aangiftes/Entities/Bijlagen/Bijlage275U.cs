/*
 * Declares the numbered rubrieken of bijlage 275U and wires the calculations between them. Every
 * rubriek is first registered with its restriction and derived ones are set read-only, and only
 * then are change handlers attached, because those handlers look up rubrieken by number. There are
 * two parallel groups: numbers below 1000 with 8324/8325/8361–8364, and numbers from 1001 with
 * 8424/8425/8461–8464. In each group, input amounts are multiplied by InvestmentDeduction rates
 * from BiztaxAangifteParameters and summed into a total, and an input-enabled amount (888 or 1898)
 * is capped against figures from that group. The two amounts 888 and 1898, plus a flag taken from
 * rubriek 20, are then copied into rubrieken 99107, 99108 and 98097 of the main declaration
 * reached through Aangifte.
 */
using Velrorel.Biztax.Aanslag;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
	/// <summary>
	/// Bijlage subclass bound to BiztaxAangifteNummers.Aangifte275U. All of its state lives in the
	/// inherited Rubrieken collection and in the main declaration's Rubrieken.
	/// </summary>
	public class Bijlage275U : Bijlage
	{
		/// <summary>
		/// The constructor order matters: rubrieken are declared, then handlers are attached, then
		/// Update runs once.
		/// </summary>
		public Bijlage275U(IAangifteMetConstraints aangifte)
			: base(aangifte, BiztaxAangifteNummers.Aangifte275U)
		{
			// This must run before InitCalculations, because those handlers and the typed
			// accessors index Rubrieken by number and need every key present.
			InitDeclarations();
            InitCalculations();

			// Update has an empty body, so this call changes no value.
			Update();
		}

        /// <summary>
        /// Registers both groups of rubrieken, each starting at 0, and turns off input on every
        /// rubriek that a handler in InitCalculations writes.
        /// </summary>
        private void InitDeclarations()
        {
			// In the first group every rubriek uses NonNegativeMonetary14D2. Rubrieken 1, 2, 3, 4,
			// 6, 13, 15, 18, 20, 22, 24, 40, 42 and 44 are the inputs that get multiplied by a
			// rate.
			Rubrieken.Add(1, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(2, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(3, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(4, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(6, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(7, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(9, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(10, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(12, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(13, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(14, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(15, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(16, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(17, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(18, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(19, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(20, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(21, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(22, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(23, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(24, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(25, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			// Rubrieken 40 to 45 pair up the same way as 1 to 25: an even input feeds the next odd
			// derived value (40→41, 42→43, 44→45).
			Rubrieken.Add(40, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(41, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(42, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(43, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(44, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(45, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			// Rubrieken 884, 886 and 887 are totals. Rubriek 885 has no handler writing it and
			// stays input-enabled, yet it still counts in the 887 total and in the 888 cap.
			Rubrieken.Add(884, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(885, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(886, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			// Rubrieken 30, 31, 8324 and 8325 are summed into 886. Rubriek 31 also decides whether
			// the 888 cap applies at all.
			Rubrieken.Add(30, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8324, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8325, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(31, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(887, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(888, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(889, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			// Rubrieken 8361–8364 are summed into 889, limited by what 887 leaves after 888.
			Rubrieken.Add(8361, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8362, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8363, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8364, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);

			// Each rubriek disabled here is overwritten by a handler, so user input there would
			// not last.
			Rubrieken[7].InputEnabled = false;
            Rubrieken[8].InputEnabled = false;
            Rubrieken[9].InputEnabled = false;
            Rubrieken[10].InputEnabled = false;
            Rubrieken[12].InputEnabled = false;
            Rubrieken[14].InputEnabled = false;
            Rubrieken[16].InputEnabled = false;
            Rubrieken[19].InputEnabled = false;
            Rubrieken[21].InputEnabled = false;
            Rubrieken[23].InputEnabled = false;
            Rubrieken[25].InputEnabled = false;
            Rubrieken[41].InputEnabled = false;
            Rubrieken[43].InputEnabled = false;
            Rubrieken[45].InputEnabled = false;
            Rubrieken[884].InputEnabled = false;
            Rubrieken[886].InputEnabled = false;
            Rubrieken[887].InputEnabled = false;
			// Rubriek 888 stays open for input; the cap handler in InitCalculations can only lower
			// what the user enters.
			Rubrieken[888].InputEnabled = true;
            Rubrieken[889].InputEnabled = false;

			// The second group starts here. Rubriek 1001 alone uses Monetary14D2 instead of the
			// NonNegative variant; all other rubrieken in this group use NonNegativeMonetary14D2.
			Rubrieken.Add(1001, 0, AangifteRestrictions.Monetary14D2, autoInit: true);
			Rubrieken.Add(1002, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1004, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1005, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1006, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1008, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1009, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1010, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1011, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1012, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1013, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1014, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1015, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1016, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1017, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1018, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1040, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1041, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1042, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1043, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1044, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1045, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			// Rubrieken 1879, 1896 and 1897 are totals. Rubriek 1895 is never written by a handler
			// and is summed into 1897 as entered.
			Rubrieken.Add(1879, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1895, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1896, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			// Rubrieken 1030, 8424, 8425 and the difference of 1031 minus 1032 make up the 1896
			// total.
			Rubrieken.Add(1030, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8424, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8425, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1031, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1032, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1897, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1898, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(1899, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			// Rubrieken 8461–8464 are summed into 1899, limited by 1897 minus 1898.
			Rubrieken.Add(8461, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8462, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8463, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);
			Rubrieken.Add(8464, 0, AangifteRestrictions.NonNegativeMonetary14D2, autoInit: true);

			// As in the first group, every rubriek disabled here is the target of a handler.
			Rubrieken[1005].InputEnabled = false;
            Rubrieken[1006].InputEnabled = false;
            Rubrieken[1008].InputEnabled = false;
            Rubrieken[1010].InputEnabled = false;
            Rubrieken[1012].InputEnabled = false;
            Rubrieken[1014].InputEnabled = false;
            Rubrieken[1016].InputEnabled = false;
            Rubrieken[1018].InputEnabled = false;
            Rubrieken[1041].InputEnabled = false;
            Rubrieken[1043].InputEnabled = false;
            Rubrieken[1045].InputEnabled = false;
            Rubrieken[1879].InputEnabled = false;
            Rubrieken[1896].InputEnabled = false;
            Rubrieken[1897].InputEnabled = false;
			// Rubriek 1898 is entered by the user and only lowered by its cap handler.
			Rubrieken[1898].InputEnabled = true;
            Rubrieken[1899].InputEnabled = false;
        }

		/// <summary>
		/// Empty body. It is invoked by the constructor and whenever the main declaration's
		/// EndDateRubriek changes, so filling it in affects both paths.
		/// </summary>
		public void Update()
		{
		}

		/// <summary>
		/// Copies 888 and 1898 to the main declaration. It is called on every change of 888, 1898,
		/// 20 or 1013, so the main declaration follows the latest values, including values lowered
		/// by the cap handlers.
		/// </summary>
		private void Rubriek1437NaarHoofdaangifte()
		{
			// Both values are read up front, so every write below uses the same snapshot.
			var rubriek888 = Rubriek888.Value;
			var rubriek1898 = Rubriek1898.Value;

			// Only one target is written here. With 888 = 500 and 1898 = 300, 99107 becomes 500
			// and 99108 is not touched. With 888 = 0 and 1898 = 300, 99108 becomes 300. With both
			// at 0, 99107 is reset to 0.
			if (rubriek888 != 0.0)
			{
				Aangifte.Rubrieken[99107].Value = rubriek888;
			}
			else if (rubriek1898 != 0.0)
			{
				Aangifte.Rubrieken[99108].Value = rubriek1898;
			}
			else
			{
				Aangifte.Rubrieken[99107].Value = 0.0;
			}

            // Rubriek 98097 is written only if the main declaration has it. It receives a boolean
            // that is true when rubriek 20 is above 0, and false for 0.
            if (Aangifte.Rubrieken.ContainsKey(98097))
            {
                Aangifte.Rubrieken[98097].Value = Rubriek20.Value > 0;
            }
            
			// When the main declaration has both 99107 and 99108, both are overwritten with the
			// raw values. In that case the result matches the snapshot whichever branch ran above;
			// for example, 888 = 0 and 1898 = 300 ends with 99107 = 0 and 99108 = 300.
			if (Aangifte.Rubrieken.ContainsKey(99107) && Aangifte.Rubrieken.ContainsKey(99108))
			{
				Aangifte.Rubrieken[99107].Value = rubriek888;
				Aangifte.Rubrieken[99108].Value = rubriek1898;
			}
		}

		/// <summary>
		/// Attaches the handlers. Each RegisterEventHandler call gives the rubriek numbers that
		/// trigger its lambda, and the lambdas feed each other: a rate input changes a derived
		/// value, that changes a total, and the total changes a cap or a free amount.
		/// </summary>
		private void InitCalculations()
		{
			// The same RubriekUnhooker instance is passed to every registration below.
			var unhooker = RubriekUnhooker;
            
            // These four hooks use OnValueChanged directly rather than RegisterEventHandler. Any
            // change to 888, 1898, 20 or 1013 pushes values to the main declaration again.
            Rubrieken[888].OnValueChanged += (sender, args) => Rubriek1437NaarHoofdaangifte();
            Rubrieken[1898].OnValueChanged += (sender, args) => Rubriek1437NaarHoofdaangifte();
            Rubriek20.OnValueChanged += (sender, args) => Rubriek1437NaarHoofdaangifte();
            Rubriek1013.OnValueChanged += (sender, args) => Rubriek1437NaarHoofdaangifte();
            
            // This refers to the main declaration's end date, not to a rubriek of this bijlage.
            // The handler only calls the empty Update.
            Aangifte.EndDateRubriek.OnValueChanged += (sender, args) => { Update(); };

			// Rate step: a derived rubriek equals its input times a fixed parameter. For example,
			// an input of 10000 with a rate of 0.2 gives 2000. The handler fires only when its own
			// input changes.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(7, Rubrieken.Get(1) * BiztaxAangifteParameters.InvestmentDeduction_Patents);
			}, 1);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(8, Rubrieken.Get(2) * BiztaxAangifteParameters.InvestmentDeduction_ResearchDevelopment);
			}, 2);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(9, Rubrieken.Get(3) * BiztaxAangifteParameters.InvestmentDeduction_EnergySavings);
			}, 3);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(10, Rubrieken.Get(4) * BiztaxAangifteParameters.InvestmentDeduction_SmokeExtractionAirTreatmentSystemsHorecaOutlets);
			}, 4);
			// Input 6 feeds 12, skipping 5 and 11, which this bijlage never declares.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(12, Rubrieken.Get(6) * BiztaxAangifteParameters.InvestmentDeduction_PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProducts);
			}, 6);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(14, Rubrieken.Get(13) * BiztaxAangifteParameters.InvestmentDeduction_SecurityDevices);
			}, 13);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(16, Rubrieken.Get(15) * BiztaxAangifteParameters.InvestmentDeduction_SeaVesselsNonBelgianOrigin);
			}, 15);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(19, Rubrieken.Get(18) * BiztaxAangifteParameters.InvestmentDeduction_ResearchDevelopment_Spread);
			}, 18);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(21, Rubrieken.Get(20) * BiztaxAangifteParameters.InvestmentDeduction_NewFixedAssetsActualEconomicActivity);
			}, 20);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(23, Rubrieken.Get(22) * BiztaxAangifteParameters.InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquired2018_2019);
			}, 22);
			// This pair is registered out of numeric order, but 43 is still among the terms and
			// triggers of the 884 total.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(43, Rubrieken.Get(42) * BiztaxAangifteParameters.InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquiredCOVID9Member);
			}, 42);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(25, Rubrieken.Get(24) * BiztaxAangifteParameters.InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember);
			}, 24);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(41, Rubrieken.Get(40) * BiztaxAangifteParameters.InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018_2019);
			}, 40);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(45, Rubrieken.Get(44) * BiztaxAangifteParameters.InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member);
			}, 44);
			// Rubriek 884 is the sum of all 14 rate-derived rubrieken of the first group. The
			// trigger list names the same 14 numbers, so a change to any of them recomputes the
			// total.
			Rubrieken.RegisterEventHandler(
				unhooker, true, (a, b) =>
				{
					Rubrieken.Set(884,
						Rubrieken.Get(7) + Rubrieken.Get(8) + Rubrieken.Get(9) + Rubrieken.Get(10) + Rubrieken.Get(12) +
						Rubrieken.Get(14) + Rubrieken.Get(16) + Rubrieken.Get(19) + Rubrieken.Get(21) + Rubrieken.Get(23) +
						Rubrieken.Get(43) + Rubrieken.Get(25) + Rubrieken.Get(41) + Rubrieken.Get(45));
				}, 7, 8, 9, 10, 12, 14, 16, 19, 21, 23, 43, 25, 41, 45);
			// Rubriek 886 is the sum of 30, 31, 8324 and 8325. For example, 100 + 200 + 50 + 0
			// gives 350.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(886,
					Rubrieken.Get(30) + Rubrieken.Get(31) + Rubriek8324.Value + Rubriek8325.Value);
			}, 30, 31, 8324, 8325);
			// Rubriek 887 is the grand total 884 + 885 + 886. A change here fires the 888 cap and
			// the 889 calculation below.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(887, Rubrieken.Get(884) + Rubrieken.Get(885) + Rubrieken.Get(886));
			}, 884, 885, 886);
			// Caps 888. The trigger list includes 888 itself, so a user entry is checked right
			// away. If lowering 888 raises this handler again, the second pass finds 888 equal to
			// the cap and writes nothing.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				// If 31 does not exceed the lower limit, no cap is applied and 888 keeps whatever
				// was entered.
				if (Rubriek31.Value > BiztaxAangifteParameters.LowerLimitOtherPreviousCarryOverInvestmentDeduction)
				{
					// The cap starts from 884 + 885 + 30, without 886, 8324 or 8325.
					var basisverminderingOverdrachtRechten = Rubriek884.Value + Rubriek885.Value + Rubriek30.Value;
					// The test compares 31 + 8324 + 8325 with the upper limit. This decides which
					// of the two additions below is used.
					var basisverminderingMeerwaardenRechten =
						Rubriek31.Value + Rubriek8324.Value + Rubriek8325.Value > BiztaxAangifteParameters.UpperLimitOtherPreviousCarryOverInvestmentDeduction;

					if (basisverminderingMeerwaardenRechten)
					{
						// Above the upper limit, the addition is a rate times 31. With 31 = 100000
						// and a rate of 0.25, that adds 25000.
						basisverminderingOverdrachtRechten += BiztaxAangifteParameters.RateOtherPreviousCarryOverInvestmentDeduction * Rubriek31.Value;
					}
					else
					{
						// Otherwise the addition is the lower limit itself, a fixed amount that
						// does not depend on 31.
						basisverminderingOverdrachtRechten += BiztaxAangifteParameters.LowerLimitOtherPreviousCarryOverInvestmentDeduction;
					}

					// The cap only lowers 888. For example, with 884 = 1000, 885 = 0, 30 = 200 and
					// the upper limit not passed, 888 above 1200 plus the lower limit is cut back
					// to that value.
					if (Rubriek888.Value > basisverminderingOverdrachtRechten)
					{
						Rubriek888.Value = basisverminderingOverdrachtRechten;
					}
				}
			}, 31, 884, 885, 30, 887, 889, 888);
			// Rubriek 889 is the sum of 8361–8364, but never more than what 887 leaves after 888.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				// The room left is ClampPositive of 887 minus 888. For example, 887 = 5000 and 888
				// = 3000 leave 2000; if 8361–8364 sum to 2500, rubriek 889 becomes 2000.
				var bedragVrij1 = (Rubriek887.Value - Rubriek888.Value).ClampPositive();
				var bedragVrij2 = Rubrieken.Get(8361) + Rubrieken.Get(8362) + Rubrieken.Get(8363) + Rubriek8364.Value;
				if (bedragVrij2 > bedragVrij1)
				{
					bedragVrij2 = bedragVrij1;
				}

				Rubrieken.Set(889, bedragVrij2);
			}, 8361, 8362, 8363, 8364, 887, 888);
			// The second group reuses the first group's rates from energy savings onward: 1005
			// pairs with 9, 1006 with 10, 1008 with 12, 1010 with 14 and 1012 with 16. The patent
			// and research rates have no counterpart here.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1005, Rubrieken.Get(1001) * BiztaxAangifteParameters.InvestmentDeduction_EnergySavings);
			}, 1001);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1006, Rubrieken.Get(1002) * BiztaxAangifteParameters.InvestmentDeduction_SmokeExtractionAirTreatmentSystemsHorecaOutlets);
			}, 1002);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1008, Rubrieken.Get(1004) * BiztaxAangifteParameters.InvestmentDeduction_PromoteReutilisationRefillableBeveragePackagesReusableIndustrialProducts);
			}, 1004);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1010, Rubrieken.Get(1009) * BiztaxAangifteParameters.InvestmentDeduction_SecurityDevices);
			}, 1009);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1012, Rubrieken.Get(1011) * BiztaxAangifteParameters.InvestmentDeduction_SeaVesselsNonBelgianOrigin);
			}, 1011);
			// Input 1013 also fires Rubriek1437NaarHoofdaangifte through the hook above. That
			// method does not read 1013, so the hook only re-copies 888, 1898 and 20.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1014, Rubrieken.Get(1013) * BiztaxAangifteParameters.InvestmentDeduction_NewFixedAssetsActualEconomicActivity);
			}, 1013);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1016, Rubrieken.Get(1015) * BiztaxAangifteParameters.InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquired2018_2019);
			}, 1015);
			// This pair is out of numeric order like 42→43. Rubriek 1043 still counts in the 1879
			// total.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1043, Rubrieken.Get(1042) * BiztaxAangifteParameters.InvestmentDeduction_NewFixedAssetsActualEconomicActivityAcquiredCOVID9Member);
			}, 1042);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1018, Rubrieken.Get(1017) * BiztaxAangifteParameters.InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsMember);
			}, 1017);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1041, Rubrieken.Get(1040) * BiztaxAangifteParameters.InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquired2018_2019);
			}, 1040);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1045, Rubrieken.Get(1044) * BiztaxAangifteParameters.InvestmentDeduction_DigitalFixedAssetsPaymentSystemsBillingSystemsSecuritySystemsAcquiredCOVID19Member);
			}, 1044);
			// Rubriek 1879 is the sum of the 11 rate-derived rubrieken of the second group, with
			// triggers matching the terms.
			Rubrieken.RegisterEventHandler(
				unhooker, true, (a, b) =>
				{
					Rubrieken.Set(1879,
						Rubrieken.Get(1005) + Rubrieken.Get(1006) + Rubrieken.Get(1008) + Rubrieken.Get(1010) + Rubrieken.Get(1012) +
						Rubrieken.Get(1014) + Rubrieken.Get(1016) + Rubrieken.Get(1043) + Rubrieken.Get(1018) + Rubrieken.Get(1041) +
						Rubrieken.Get(1045));
				}, 1005, 1006, 1008, 1010, 1012, 1014, 1016, 1043, 1018, 1041, 1045);
			// Rubriek 1896 adds 1030, 8424 and 8425 to ClampPositive of 1031 minus 1032. For
			// example, with 1031 = 300 and 1032 = 500 the last term adds nothing, while 1031 = 500
			// and 1032 = 300 adds 200.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1896,
					Rubrieken.Get(1030) + Rubriek8424.Value + Rubriek8425.Value +
					(Rubrieken.Get(1031) - Rubrieken.Get(1032)).ClampPositive());
			}, 1030, 1031, 1032, 8424, 8425);
			// Rubriek 1897 is the grand total 1879 + 1895 + 1896. A change here fires the 1898 cap
			// and the 1899 calculation.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				Rubrieken.Set(1897, Rubrieken.Get(1879) + Rubrieken.Get(1895) + Rubrieken.Get(1896));
			}, 1879, 1895, 1896);
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				// 1898 is capped at 1897, floored at zero. The handler below derives 1899 from
				// 1898, so 1899 is not an input to this cap. The cap only lowers 1898, and the
				// min only lowers 1899.
				var basisverminderingOverdrachtRechten = Rubrieken.Get(1897).ClampPositive();
				// When 1898 is already within the cap nothing is written, so triggering again
				// through 1898 stops after one lowering.
				if (Rubriek1898.Value > basisverminderingOverdrachtRechten)
				{
					Rubriek1898.Value = basisverminderingOverdrachtRechten;
				}
			}, 1897, 1898);
			// Rubriek 1899 is the sum of 8461–8464, limited to what 1897 leaves after 1898.
			Rubrieken.RegisterEventHandler(unhooker, true, (a, b) =>
			{
				// For example, 1897 = 4000 and 1898 = 1500 leave 2500. A sum of 3000 becomes 2500,
				// and a sum of 800 stays 800.
				var bedragVrij1 = Rubriek1897.Value - Rubriek1898.Value;
				var bedragVrij2 = Rubrieken.Get(8461) + Rubrieken.Get(8462) + Rubrieken.Get(8463) + Rubriek8464.Value;
				if (bedragVrij2 > bedragVrij1)
				{
					bedragVrij2 = bedragVrij1;
				}

				Rubrieken.Set(1899, bedragVrij2);
			}, 8461, 8462, 8463, 8464, 1897, 1898);
		}

		/// <summary>
		/// Typed accessors cast the stored rubriek to Rubriek&lt;double&gt;. Each one reads a key
		/// added in InitDeclarations, so they can be used only after it has run.
		/// </summary>
		public Rubriek<double> Rubriek1 { get { return (Rubriek<double>)Rubrieken[1]; } }
		public Rubriek<double> Rubriek2 { get { return (Rubriek<double>)Rubrieken[2]; } }
		public Rubriek<double> Rubriek3 { get { return (Rubriek<double>)Rubrieken[3]; } }
		public Rubriek<double> Rubriek4 { get { return (Rubriek<double>)Rubrieken[4]; } }
		public Rubriek<double> Rubriek6 { get { return (Rubriek<double>)Rubrieken[6]; } }
		public Rubriek<double> Rubriek7 { get { return (Rubriek<double>)Rubrieken[7]; } }
		public Rubriek<double> Rubriek8 { get { return (Rubriek<double>)Rubrieken[8]; } }
		public Rubriek<double> Rubriek9 { get { return (Rubriek<double>)Rubrieken[9]; } }
		public Rubriek<double> Rubriek10 { get { return (Rubriek<double>)Rubrieken[10]; } }
		public Rubriek<double> Rubriek12 { get { return (Rubriek<double>)Rubrieken[12]; } }
		public Rubriek<double> Rubriek13 { get { return (Rubriek<double>)Rubrieken[13]; } }
		public Rubriek<double> Rubriek14 { get { return (Rubriek<double>)Rubrieken[14]; } }
		public Rubriek<double> Rubriek15 { get { return (Rubriek<double>)Rubrieken[15]; } }
		public Rubriek<double> Rubriek16 { get { return (Rubriek<double>)Rubrieken[16]; } }
		public Rubriek<double> Rubriek17 { get { return (Rubriek<double>)Rubrieken[17]; } }
		public Rubriek<double> Rubriek18 { get { return (Rubriek<double>)Rubrieken[18]; } }
		public Rubriek<double> Rubriek19 { get { return (Rubriek<double>)Rubrieken[19]; } }
		public Rubriek<double> Rubriek20 { get { return (Rubriek<double>)Rubrieken[20]; } }
		public Rubriek<double> Rubriek21 { get { return (Rubriek<double>)Rubrieken[21]; } }
		public Rubriek<double> Rubriek22 { get { return (Rubriek<double>)Rubrieken[22]; } }
		public Rubriek<double> Rubriek23 { get { return (Rubriek<double>)Rubrieken[23]; } }
		public Rubriek<double> Rubriek24 { get { return (Rubriek<double>)Rubrieken[24]; } }
		public Rubriek<double> Rubriek25 { get { return (Rubriek<double>)Rubrieken[25]; } }

		/// <summary>
		/// Accessors for the 40–45 pairs, which are summed into 884 like the rubrieken above.
		/// </summary>
		public Rubriek<double> Rubriek40 { get { return (Rubriek<double>)Rubrieken[40]; } }
		public Rubriek<double> Rubriek41 { get { return (Rubriek<double>)Rubrieken[41]; } }
		public Rubriek<double> Rubriek42 { get { return (Rubriek<double>)Rubrieken[42]; } }
		public Rubriek<double> Rubriek43 { get { return (Rubriek<double>)Rubrieken[43]; } }
		public Rubriek<double> Rubriek44 { get { return (Rubriek<double>)Rubrieken[44]; } }
		public Rubriek<double> Rubriek45 { get { return (Rubriek<double>)Rubrieken[45]; } }

		/// <summary>
		/// Accessors for the first group's totals, its capped amount 888 and the free amount 889.
		/// </summary>
		public Rubriek<double> Rubriek884 { get { return (Rubriek<double>)Rubrieken[884]; } }
		public Rubriek<double> Rubriek885 { get { return (Rubriek<double>)Rubrieken[885]; } }
		public Rubriek<double> Rubriek886 { get { return (Rubriek<double>)Rubrieken[886]; } }
		public Rubriek<double> Rubriek30 { get { return (Rubriek<double>)Rubrieken[30]; } }
		public Rubriek<double> Rubriek8324 { get { return (Rubriek<double>)Rubrieken[8324]; } }
		public Rubriek<double> Rubriek8325 { get { return (Rubriek<double>)Rubrieken[8325]; } }
		public Rubriek<double> Rubriek31 { get { return (Rubriek<double>)Rubrieken[31]; } }
		public Rubriek<double> Rubriek887 { get { return (Rubriek<double>)Rubrieken[887]; } }
		public Rubriek<double> Rubriek888 { get { return (Rubriek<double>)Rubrieken[888]; } }
		public Rubriek<double> Rubriek889 { get { return (Rubriek<double>)Rubrieken[889]; } }

		/// <summary>
		/// Accessors for the 8361–8364 inputs of 889, followed by the second group from 1001
		/// onward.
		/// </summary>
		public Rubriek<double> Rubriek8361 { get { return (Rubriek<double>)Rubrieken[8361]; } }
		public Rubriek<double> Rubriek8362 { get { return (Rubriek<double>)Rubrieken[8362]; } }
		public Rubriek<double> Rubriek8363 { get { return (Rubriek<double>)Rubrieken[8363]; } }
		public Rubriek<double> Rubriek8364 { get { return (Rubriek<double>)Rubrieken[8364]; } }
		public Rubriek<double> Rubriek1001 { get { return (Rubriek<double>)Rubrieken[1001]; } }
		public Rubriek<double> Rubriek1002 { get { return (Rubriek<double>)Rubrieken[1002]; } }
		public Rubriek<double> Rubriek1004 { get { return (Rubriek<double>)Rubrieken[1004]; } }
		public Rubriek<double> Rubriek1005 { get { return (Rubriek<double>)Rubrieken[1005]; } }
		public Rubriek<double> Rubriek1006 { get { return (Rubriek<double>)Rubrieken[1006]; } }
		public Rubriek<double> Rubriek1008 { get { return (Rubriek<double>)Rubrieken[1008]; } }
		public Rubriek<double> Rubriek1009 { get { return (Rubriek<double>)Rubrieken[1009]; } }
		public Rubriek<double> Rubriek1010 { get { return (Rubriek<double>)Rubrieken[1010]; } }
		public Rubriek<double> Rubriek1011 { get { return (Rubriek<double>)Rubrieken[1011]; } }
		public Rubriek<double> Rubriek1012 { get { return (Rubriek<double>)Rubrieken[1012]; } }
		public Rubriek<double> Rubriek1013 { get { return (Rubriek<double>)Rubrieken[1013]; } }
		public Rubriek<double> Rubriek1014 { get { return (Rubriek<double>)Rubrieken[1014]; } }
		public Rubriek<double> Rubriek1015 { get { return (Rubriek<double>)Rubrieken[1015]; } }
		public Rubriek<double> Rubriek1016 { get { return (Rubriek<double>)Rubrieken[1016]; } }
		public Rubriek<double> Rubriek1017 { get { return (Rubriek<double>)Rubrieken[1017]; } }
		public Rubriek<double> Rubriek1018 { get { return (Rubriek<double>)Rubrieken[1018]; } }
		public Rubriek<double> Rubriek1040 { get { return (Rubriek<double>)Rubrieken[1040]; } }
		public Rubriek<double> Rubriek1041 { get { return (Rubriek<double>)Rubrieken[1041]; } }
		public Rubriek<double> Rubriek1042 { get { return (Rubriek<double>)Rubrieken[1042]; } }
		public Rubriek<double> Rubriek1043 { get { return (Rubriek<double>)Rubrieken[1043]; } }
		public Rubriek<double> Rubriek1044 { get { return (Rubriek<double>)Rubrieken[1044]; } }
		public Rubriek<double> Rubriek1045 { get { return (Rubriek<double>)Rubrieken[1045]; } }
		/// <summary>
		/// Accessors for the second group's totals and the inputs of 1896.
		/// </summary>
		public Rubriek<double> Rubriek1879 { get { return (Rubriek<double>)Rubrieken[1879]; } }
		public Rubriek<double> Rubriek1895 { get { return (Rubriek<double>)Rubrieken[1895]; } }
		public Rubriek<double> Rubriek1896 { get { return (Rubriek<double>)Rubrieken[1896]; } }
		public Rubriek<double> Rubriek1030 { get { return (Rubriek<double>)Rubrieken[1030]; } }
		public Rubriek<double> Rubriek8424 { get { return (Rubriek<double>)Rubrieken[8424]; } }
		public Rubriek<double> Rubriek8425 { get { return (Rubriek<double>)Rubrieken[8425]; } }
		public Rubriek<double> Rubriek1031 { get { return (Rubriek<double>)Rubrieken[1031]; } }
		public Rubriek<double> Rubriek1032 { get { return (Rubriek<double>)Rubrieken[1032]; } }
		/// <summary>
		/// Accessors for the 1897 total, the capped 1898, the free amount 1899 and the 8461–8464
		/// inputs that limit it.
		/// </summary>
		public Rubriek<double> Rubriek1897 { get { return (Rubriek<double>)Rubrieken[1897]; } }
		public Rubriek<double> Rubriek1898 { get { return (Rubriek<double>)Rubrieken[1898]; } }
		public Rubriek<double> Rubriek1899 { get { return (Rubriek<double>)Rubrieken[1899]; } }
		public Rubriek<double> Rubriek8461 { get { return (Rubriek<double>)Rubrieken[8461]; } }
		public Rubriek<double> Rubriek8462 { get { return (Rubriek<double>)Rubrieken[8462]; } }
		public Rubriek<double> Rubriek8463 { get { return (Rubriek<double>)Rubrieken[8463]; } }
		public Rubriek<double> Rubriek8464 { get { return (Rubriek<double>)Rubrieken[8464]; } }
	}
}
