/*
 * Defines the tax-return validation rules as named lambdas registered through the base class's
 * AddConstraint, plus one calculated total through AddBerekening. Each lambda reads field values
 * by numeric id with Get, GetDate, GetString, GetBool or GetRubriek and returns true when the
 * return passes. The field ids after a lambda are handed to the base class along with it. Amounts
 * are doubles, so near-equality and "filled in" are both judged against the shared tolerance. Some
 * rules apply only on one side of a start-date cutoff, which the private date helpers work out
 * from field 495. Small static format helpers check the reference-number text fields.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Dossier;
using System;
using System.Linq;

namespace Velrorel.BniVen.Entities.Aangifte
{
	public class AangifteBniVenAssertionsProvider : AangifteAssertionsProviderBase
	{
		/// <summary>
		/// Serves two purposes: two amounts count as equal when they differ by less than this, and
		/// an amount counts as filled in when it reaches it. For example, 0.0005 counts as zero.
		/// </summary>
		private const double tolerance = 0.001d;

		/// <summary>
		/// The flag is only forwarded to the base class.
		/// </summary>
		public AangifteBniVenAssertionsProvider(bool isBiztaxEnabled) : base(isBiztaxEnabled)
		{
		}

		protected override void AddAssertions()
		{
			// The date in field 496 must lie within the two assessment-year parameters, and both
			// ends of that range are allowed.
			AddConstraint("f_corp_1101", () => Biztax.Aangiftes.Entities.BiztaxAangifteParameters.AssessmentYearEndFirst <= GetDate(496) && GetDate(496) <= Biztax.Aangiftes.Entities.BiztaxAangifteParameters.AssessmentYearEndLast, 496);
			// This is a strict comparison, so equal start and end dates fail.
			AddConstraint("f_corp_1102", () => GetDate(495) < GetDate(496), 496);
			// A negative difference always passes, because only an excess over the limit fails.
			AddConstraint("f_corp_1107", () => Get(323) - Get(308) <= BiztaxAangifteParameters.LimitExemptInvestmentReserve, 323);
			// Reads as an implication: when 1411 is positive, 20191461 must reach the tolerance.
			// For example, 1411 = 5 with 20191461 = 0.0004 fails.
			AddConstraint("f_corp_1202", () => !(Get(1411) > 0) || (!(Get(20191461) < tolerance)), 20191461);
			AddConstraint("f_corp_1235", () => Math.Abs(Get(1423) - Get(20191481)) < tolerance, 1423);
			AddConstraint("f_corp_1237_n", () => Get(1701) >= Get(1703), 1701);
			AddConstraint("f_corp_1402_n", () => Get(1603) == Get(97019), 1603);
			AddConstraint("f_corp_1403_n", () => Get(1601) <= Get(1216), 1601);
			// Applies only when 1412 is zero or more and 1601 is positive. In that case 1601 must
			// not exceed 1412 times the rate, rounded to cents, nor the maximum parameter.
			// Math.Round rounds halves to even, so a product of 12.345 becomes 1234.5, then 1234,
			// then 12.34.
			AddConstraint("f_corp_1404_n", () => !(Get(1412) >= 0 && Get(1601) > 0) || (Get(1601) <= (Math.Round(Get(1412) * BiztaxAangifteParameters.RateShippingResultNotTonnageBased * 100d) / 100d) && Get(1601) <= BiztaxAangifteParameters.MaximumBedragVrijgesteldeGiften), 1601);
			// Any 1601 of zero or less passes. Otherwise 1216 must reach the minimum parameter.
			AddConstraint("f_corp_1405_n", () => Get(1601) <= 0 || Get(1216) >= BiztaxAangifteParameters.MinimumBedragLiberaliteitenBijGiften, 1601);
			// When 1412 is negative, 1601 must be exactly zero, compared without the tolerance.
			AddConstraint("f_corp_1406_n", () => !(Get(1412) < 0) || Get(1601) == 0, 1601);

			// This is a calculation, not a check: it writes the sum of the nine fields 480 to 488
			// into field 489.
			AddBerekening("f_corp_1407", () => Set(489, Get(480) + Get(481) + Get(482) + Get(483) + Get(484) + Get(485) + Get(486) + Get(487) + Get(488)));

			AddConstraint("f_corp_1453", () => Get(1429) >= Get(20191472) + Get(1476), 20191472, 1476);
			// Field 1001128 may exceed 1128 by at most the literal amount shown. A smaller 1001128
			// always passes.
			AddConstraint("f_corp_4854", () => Get(1001128) - Get(1128) <= 20000000, 1001128);
			// Applies only when 1266 is filled in. Then 1128 must be above the tolerance while
			// 1001128 stays at or below it.
			AddConstraint("f_corp_4855", () =>
			{
				var teVerworvenEenvoudigeSchijf = Get(1266) >= tolerance;
				if (teVerworvenEenvoudigeSchijf)
				{
					var reserve = Get(1128);
					var reserveAftr = Get(1001128);
					return reserve > tolerance && reserveAftr <= tolerance;
				}
				return true;
			}, 1128, 1001128);
			// Both amounts must be filled in or both left empty. For example, 1521 = 10 with 1522
			// = 0 fails.
			AddConstraint("f_corp_4856", () => {
				var compensatie = Get(1521) >= tolerance;
				var compensatieAftr = Get(1522) >= tolerance;
				return compensatie == compensatieAftr;
			}, 1521, 1522);
			// A filled-in 20201445 requires 1067 to be empty. Otherwise the rule passes.
			AddConstraint("f_nrcorp_1455", () =>
			{
				var controle = Get(20201445);
				var totaal = Get(1067);
				if (controle > tolerance)
				{
					return totaal <= tolerance;
				}
				return true;
			}, 1067);

			// The sum must not be positive, so a positive value in one field needs an equal or
			// larger negative value in the other.
			AddConstraint("f_nrcorp_2412", () => Get(1721) + Get(1436) <= 0, 1436);
			AddConstraint("f_nrcorp_2414", () => {
				if (Get(1436) > 0)
					return Get(1722) < tolerance;
				return true;
			}, 1722);
			// When 323 exceeds 308, both yes/no fields 2875 and 2876 must be true.
			AddConstraint("f_nrcorp_2451", () =>
				{
					var bijzondereBelastingeAangifte = Get(323) - Get(308) > 0;
					if (bijzondereBelastingeAangifte)
					{
						return GetBool(2875) && GetBool(2876);
					}
					return true;
				}, 2875, 2876);
			
			// The seven amounts together must not exceed the available amount in 20191450.
			AddConstraint("f_nrcorp_4403", () =>
				{
					var bedragBeschikbareRest = Get(20191450);
					var restOp = Get(20191466) + Get(1473) + Get(1477) + Get(1468) + Get(1474) + Get(20191472) + Get(1476);
					return restOp <= bedragBeschikbareRest;
				}, 20191466, 1473, 1477, 1468, 1474, 20191472, 1476);
			// When 1430 is zero or negative, none of the eleven correction fields may be non-zero.
			// Absolute values are used, so negative corrections also count as filled in.
			AddConstraint("f_nrcorp_4001", () =>
				{
					var beperking = Get(1430);
					var correctiesIngevuld =
					(Math.Abs(Get(20191432)) > tolerance)
					|| (Math.Abs(Get(20191433)) > tolerance)
					|| (Math.Abs(Get(20191434)) > tolerance)
					|| (Math.Abs(Get(20191439)) > tolerance)
					|| (Math.Abs(Get(20191437)) > tolerance)
					|| (Math.Abs(Get(20191435)) > tolerance)
					|| (Math.Abs(Get(20191441)) > tolerance)
					|| (Math.Abs(Get(20191442)) > tolerance)
					|| (Math.Abs(Get(20191436)) > tolerance)
					|| (Math.Abs(Get(20191443)) > tolerance)
					|| (Math.Abs(Get(20191444)) > tolerance);
					if (beperking <= 0)
					{
						return !correctiesIngevuld;
					}
					return true;
				}, 1430);
			// Each rule from here through f_nrcorp_4201 caps one amount at its counterpart field.
			// Equal values pass.
			AddConstraint("f_nrcorp_4112", () => Get(20191433) <= Get(493), 20191433);
			AddConstraint("f_nrcorp_4122", () => Get(20191434) <= Get(97009), 20191434);
			AddConstraint("f_nrcorp_4111", () => Get(20191433) <= Get(201914326), 20191433);
			AddConstraint("f_nrcorp_4121", () => Get(20191434) <= Get(201914336), 20191434);
			AddConstraint("f_nrcorp_4131", () => Get(20191439) <= Get(201914346), 20191439);
			AddConstraint("f_nrcorp_4141", () => Get(20191437) <= Get(201914396), 20191437);
			AddConstraint("f_nrcorp_414x_groepsbijdrage", () => Get(20201445) <= Get(201914376), 20201445);
			AddConstraint("f_nrcorp_4151", () => Get(20191435) <= Get(20191440), 20191435);
			AddConstraint("f_nrcorp_4161", () => Get(20191441) <= Get(201914356), 20191441);
			AddConstraint("f_nrcorp_4171", () => Get(20191442) <= Get(201914416), 20191442);
			AddConstraint("f_nrcorp_4181", () => Get(20191436) <= Get(201914426), 20191436);
			AddConstraint("f_nrcorp_4191", () => Get(20191443) <= Get(201914366), 20191443);
			AddConstraint("f_nrcorp_4201", () => Get(20191444) <= Get(201914436), 20191444);
			// These rules allow a value of at most the tolerance, so zero and negative values
			// pass.
			AddConstraint("f_nrcorp_4151_korfbeperking", () => Get(201914358) <= tolerance, 201914358);
			AddConstraint("f_nrcorp_4161_korfbeperking", () => Get(201914418) <= tolerance, 201914418);
			AddConstraint("f_nrcorp_4171_korfbeperking", () => Get(201914428) <= tolerance, 201914428);
			AddConstraint("f_nrcorp_4181_korfbeperking", () => Get(201914368) <= tolerance, 201914368);
			AddConstraint("f_nrcorp_4191_korfbeperking", () => Get(201914438) <= tolerance, 201914438);
			AddConstraint("f_nrcorp_4202_korfbeperking", () => Get(201914448) <= tolerance, 201914448);
			AddConstraint("f_nrcorp_4132", () =>
				{
					return Math.Abs(Get(20191439) - Get(97021)) < tolerance;
				}, 20191439);
			// The order of checks gives precedence. If 99107 is positive, 20191437 must equal it,
			// and 99108 is ignored. Only otherwise is 99108 compared. With neither positive,
			// 20191437 must be zero. For example, 99107 = 50, 99108 = 80 and 20191437 = 80 fails.
			AddConstraint("f_nrcorp_4142", () =>
				{
					var berekeningsmethodeVoor27PrCiditieven = Get(99107);
					var berekeningsmethodeTenBelopeVanTerugbetaling = Get(99108);
					var totaalVoordelenVanAlleAard = Get(20191437);
					if (berekeningsmethodeVoor27PrCiditieven > 0)
					{
						return Math.Abs(berekeningsmethodeVoor27PrCiditieven - totaalVoordelenVanAlleAard) < tolerance;
					}
					
					if (berekeningsmethodeTenBelopeVanTerugbetaling > 0)
					{
						return Math.Abs(berekeningsmethodeTenBelopeVanTerugbetaling - totaalVoordelenVanAlleAard) < tolerance;
					}

					return Math.Abs(totaalVoordelenVanAlleAard) < tolerance;
				}, 20191437);
			AddConstraint("f_nrcorp_4152", () =>
				{
					var verworpenUitgaven = Get(97035);
					var totaalVoordelenVanAlleAard = Get(20191435);

					return Math.Abs(verworpenUitgaven - totaalVoordelenVanAlleAard) < tolerance;
				}, 20191435);
			AddConstraint("f_nrcorp_4162", () => Get(20191441) >= Get(1703), 20191441);
			AddConstraint("f_nrcorp_4172", () =>
				{
					var taksVerschillTickGrid = Get(20191442);
					var nominaleIntrestvoet = Get(97020);

					return Math.Abs(taksVerschillTickGrid - nominaleIntrestvoet) < tolerance;
				}, 20191442);
			AddConstraint("f_nrcorp_4192", () =>
				{
					var nettoroerendeActiva = Get(97036);
					var totaalVoordelenVanAlleAard = Get(20191443);

					return Math.Abs(nettoroerendeActiva - totaalVoordelenVanAlleAard) < tolerance;
				}, 20191443);
			AddConstraint("f_nrcorp_4202", () =>
				{
					var intrestenVorderingen = Get(97037);
					var totaalVoordelenVanAlleAard = Get(20191444);

					return Math.Abs(intrestenVorderingen - totaalVoordelenVanAlleAard) < tolerance;
				}, 20191444);

			// Calls the base GetRubriek with an int id rather than the private enum overload. At
			// most one of the two fields may be filled in.
			AddConstraint("f_corp_1456", () => 
				{
					var isIngevuldRubriekGroepsbijdrage = base.GetRubriek(1264).IsIngevuld();
					var isIngevuldRubriekPercentage = base.GetRubriek(1062).IsIngevuld();
					return !isIngevuldRubriekGroepsbijdrage || !isIngevuldRubriekPercentage;
				}, 1264, 1062);
			// Applies only when 20191435 is positive. Then 323 must not exceed 308.
			AddConstraint("f_nrcorp_5309_n", () =>
				{
					var heeftSpecifiekeWachtrekeningVanTegenwoordigeBelastbareTijdperken = Get(20191435) > 0;
					if (heeftSpecifiekeWachtrekeningVanTegenwoordigeBelastbareTijdperken)
					{
						var belastbaarTijdperkOorspronkelijk = Get(323);
						var belastbaarTijdperkBehandeld = Get(308);

						return belastbaarTijdperkOorspronkelijk <= belastbaarTijdperkBehandeld;
					}
					return true;
				}, 323);
			// No field ids are passed with this rule. A filled-in 1850 forbids a filled-in 99107.
			AddConstraint("f_idtc_5341", () =>
				{
					var terugbetalingNietGehonoreerd = Get(1850) > tolerance;
					var gevraagdeAftrek = Get(99107) > tolerance;

					if (terugbetalingNietGehonoreerd)
					{
						return !gevraagdeAftrek;
					}
					return true;
				});

			AddConstraint("Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk", () => Get(308) >= Get(323), 323);
			AddConstraint("f_corp_Vu1262En275SE1262", () => Math.Abs(Get(20201262) - Get(1262)) < tolerance, 1262);
			AddConstraint("f_idtc_5374_aangifte_bni", () => Math.Abs(Get(97008) - Get(1833)) < tolerance, 1833);
			// Compares 20191436 against the absolute value of 1721, so a negative 1721 still sets
			// a positive cap.
			AddConstraint("f_nrcorp_4182", () =>
				{
					var isnrcorp4191 = Get(20191436);
					var totalevoordelenvanalleaard = Get(1721);
					return isnrcorp4191 <= Math.Abs(totalevoordelenvanalleaard);
				}, 20191436);
			AddConstraint("f_nrcorp_4183", () =>
				{
					var isnrcorp4191 = Get(20191436);
					var totalevoordelenvanalleaard = Get(1436);
					return Math.Abs(isnrcorp4191 - totalevoordelenvanalleaard) < tolerance;
				}, 20191436);
			// Each of the ten fields must be empty or pass the helper. One failing field fails the
			// whole rule. The two rules below follow the same pattern with other helpers.
			AddConstraint("f_corp_4711", () => IsLeegOfTienTekens(GetString(202010671)) && IsLeegOfTienTekens(GetString(202010672)) && IsLeegOfTienTekens(GetString(202010673)) && IsLeegOfTienTekens(GetString(202010674)) && IsLeegOfTienTekens(GetString(202010675)) && IsLeegOfTienTekens(GetString(202010676)) && IsLeegOfTienTekens(GetString(202010677)) && IsLeegOfTienTekens(GetString(202010678)) && IsLeegOfTienTekens(GetString(202010679)) && IsLeegOfTienTekens(GetString(2020106710)), 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);
			AddConstraint("f_corp_4712", () => IsLeegOfEnkelCijfers(GetString(202010671)) && IsLeegOfEnkelCijfers(GetString(202010672)) && IsLeegOfEnkelCijfers(GetString(202010673)) && IsLeegOfEnkelCijfers(GetString(202010674)) && IsLeegOfEnkelCijfers(GetString(202010675)) && IsLeegOfEnkelCijfers(GetString(202010676)) && IsLeegOfEnkelCijfers(GetString(202010677)) && IsLeegOfEnkelCijfers(GetString(202010678)) && IsLeegOfEnkelCijfers(GetString(202010679)) && IsLeegOfEnkelCijfers(GetString(2020106710)), 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);
			AddConstraint("f_corp_4713", () => IsLeegOfGeldigReferentieNummer(GetString(202010671)) && IsLeegOfGeldigReferentieNummer(GetString(202010672)) && IsLeegOfGeldigReferentieNummer(GetString(202010673)) && IsLeegOfGeldigReferentieNummer(GetString(202010674)) && IsLeegOfGeldigReferentieNummer(GetString(202010675)) && IsLeegOfGeldigReferentieNummer(GetString(202010676)) && IsLeegOfGeldigReferentieNummer(GetString(202010677)) && IsLeegOfGeldigReferentieNummer(GetString(202010678)) && IsLeegOfGeldigReferentieNummer(GetString(202010679)) && IsLeegOfGeldigReferentieNummer(GetString(2020106710)), 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);
			// Before the start-date cutoff, none of the three mobilised-reserve fields may be
			// filled in. On or after it, the rule always passes.
			AddConstraint("GemobiliseerdeReserves_Vanaf2021", () =>
				{
					if (StartDatumVoor01012020())
					{
						var gemobiliseerdeReservesTijdensVroegereBelastbareTijdperken =
							GetRubriek(AangifteBniVenTaxonomie.MobilisedReserves_IStart).IsIngevuld() ||
							GetRubriek(AangifteBniVenTaxonomie.MobilisedReserves_IEnd).IsIngevuld() ||
							GetRubriek(AangifteBniVenTaxonomie.MobilisedReserves_D).IsIngevuld();
						return !gemobiliseerdeReservesTijdensVroegereBelastbareTijdperken;
					}
					return true;
				}, 2021001, 2021002, 2021003);
			// Same cutoff as the rule above, applied to the two rate fields.
			AddConstraint("GemobiliseerdeReservesTarief_Vanaf2021", () =>
				{
					if (StartDatumVoor01012020())
					{
						var gemobiliseerdeReservesTijdensVroegereBelastbareTijdperkenOorlogstaks =
							GetRubriek(AangifteBniVenTaxonomie.MobilisedReservesRate1500_D).IsIngevuld() ||
							GetRubriek(AangifteBniVenTaxonomie.MobilisedReservesRate1000_D).IsIngevuld();
						return !gemobiliseerdeReservesTijdensVroegereBelastbareTijdperkenOorlogstaks;
					}
					return true;
				}, 2021004, 2021005);
			// Unlike the two rules above, this one applies whatever the start date. The two rate
			// amounts must add up to the MobilisedReserves_D amount.
			AddConstraint("GemobiliseerdeReserves_AangroeiGelijkAanGetaxeerd", () =>
				{
					var verkocht = GetMonetary(AangifteBniVenTaxonomie.MobilisedReservesRate1500_D) +
					               GetMonetary(AangifteBniVenTaxonomie.MobilisedReservesRate1000_D);
					var aangroei = GetMonetary(AangifteBniVenTaxonomie.MobilisedReserves_D);
					return Math.Abs(aangroei - verkocht) < tolerance;
				}, 2021004, 2021005, 2021003);

			// From the cutoff onward, 1602 must be zero within the tolerance. Earlier start dates
			// pass. The next two rules do the same for 1603 and 1604.
			AddConstraint("f_nrcorp_VrijstellingBijkomendPersoneel", () =>
				{
					if (StartDatumVanaf01012020())
					{
						var isVrijstellingBijkomendPersoneelGebruikt = Get(1602);
						return Math.Abs(isVrijstellingBijkomendPersoneelGebruikt) < tolerance;
					}
					return true;
				}, 1602);
			AddConstraint("f_nrcorp_VrijstellingBijkomendPersoneelKMO", () =>
				{
					if (StartDatumVanaf01012020())
					{
						var isVrijstellingBijkomendPersoneelKMOGebruikt = Get(1603);
						return Math.Abs(isVrijstellingBijkomendPersoneelKMOGebruikt) < tolerance;
					}
					return true;
				}, 1603);
			AddConstraint("f_nrcorp_VrijstellingStagebonus", () =>
				{
					if (StartDatumVanaf01012020())
					{
						var isVrijstellingStagebonusBijkomendPersoneelGebruikt = Get(1604);
						return Math.Abs(isVrijstellingStagebonusBijkomendPersoneelGebruikt) < tolerance;
					}
					return true;
				}, 1604);


		}

		/// <summary>
		/// Compares the start date in field 495 with the cutoff built here.
		/// </summary>
		private bool StartDatumVoor01012019()
		{
			return GetDate(495) < new DateTime(2019, 1, 1);
		}

		/// <summary>
		/// Strict comparison, so a start date exactly on the cutoff counts as "from" rather than
		/// "before".
		/// </summary>
		private bool StartDatumVoor01012020() => GetDate(495) < new DateTime(2020, 1, 1);
		/// <summary>
		/// Defined as the complement, so every start date falls into exactly one of the two
		/// helpers.
		/// </summary>
		private bool StartDatumVanaf01012020() => !StartDatumVoor01012020();
		/// <summary>
		/// Casts the taxonomy member to its int id and reads it through AangifteManager.
		/// </summary>
		private IRubriek GetRubriek(AangifteBniVenTaxonomie concept) => AangifteManager.GetRubriek((int) concept);
		private double GetMonetary(AangifteBniVenTaxonomie concept) => Get((int) concept);

		/// <summary>
		/// Null or empty passes. Otherwise the text must be exactly ten characters long, of any
		/// kind.
		/// </summary>
		internal static bool IsLeegOfTienTekens(string waarde) => string.IsNullOrEmpty(waarde) || waarde.Length == 10;
		/// <summary>
		/// Null or empty passes. char.IsDigit also accepts non-ASCII decimal digits, while "12a"
		/// fails.
		/// </summary>
		internal static bool IsLeegOfEnkelCijfers(string waarde) => string.IsNullOrEmpty(waarde) || waarde.All(char.IsDigit);
		/// <summary>
		/// Null or empty passes. Any other text is judged by the shared utility function.
		/// </summary>
		internal static bool IsLeegOfGeldigReferentieNummer(string waarde) => string.IsNullOrEmpty(waarde) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(waarde);
	}
}
