/*
 * Registers, under the same constraint names that AangifteBniVenAssertionsProvider uses, the
 * numeric field ids tied to each constraint by passing them to the base class's HookConstraint.
 * Nearly every list names the fields that the matching constraint lambda reads. For example,
 * f_corp_1102 lists 495 and 496, the two dates that rule compares. The names have to match those
 * in the assertions provider exactly for a hook to line up with its rule. All the work happens in
 * the Hook override.
 */
using Velrorel.Biztax.Aangiftes.Providers;

namespace Velrorel.BniVen.Entities.Aangifte
{   
	public class AangifteBniVenAssertionHooksProvider : AangifteAangifteAssertionHookProviderBase
	{
		/// <summary>
		/// The flag is passed straight to the base class; nothing in this class reads it.
		/// </summary>
		public AangifteBniVenAssertionHooksProvider(bool isBiztaxEnabled)
			: base(isBiztaxEnabled)
		{

		}

		/// <summary>
		/// Holds only registration calls, one per constraint name, so their order carries no
		/// meaning here.
		/// </summary>
		protected override void Hook()
		{
			HookConstraint("f_corp_1101", 496);
			HookConstraint("f_corp_1102", 495, 496);
			HookConstraint("f_corp_1107", 323, 308);
			HookConstraint("f_corp_1202", 1411, 20191461);
			HookConstraint("f_corp_1235", 1423, 20191481);
			HookConstraint("f_corp_1237_n", 1701, 1703);
			HookConstraint("f_corp_1403_n", 1601, 1216);
			HookConstraint("f_corp_1404_n", 1601, 1412);
			HookConstraint("f_corp_1405_n", 1601, 1216);
			HookConstraint("f_corp_1406_n", 1601, 1412);
			HookConstraint("f_corp_1453", 1429, 20191472, 1476);
			HookConstraint("f_corp_4854", 1128, 1001128);
			HookConstraint("f_corp_4855", 1266, 1128, 1001128);
			HookConstraint("f_corp_4856", 1521, 1522);
			HookConstraint("f_nrcorp_1455", 20201445, 1067);
			// Lists the available amount 20191450 first, then the seven amounts whose sum that
			// rule compares against it.
			HookConstraint("f_nrcorp_4403", 20191450, 20191466, 1473, 1477, 1468, 1474, 20191472, 1476);
			HookConstraint("f_nrcorp_2412", 1721, 1436);
			HookConstraint("f_nrcorp_2414", 1436, 1722);
			HookConstraint("f_nrcorp_2451", 323, 308, 2875, 2876);
			// Lists the field 1430 followed by the correction fields that rule f_nrcorp_4001
			// checks for non-zero values.
			HookConstraint("f_nrcorp_4001", 1430, 20191432, 20191433, 20191434, 20191439, 20191437, 20201445, 20191435, 20191441, 20191442, 20191436, 20191443, 20191444);
			HookConstraint("f_nrcorp_4112", 20191433, 493);
			HookConstraint("f_nrcorp_4122", 20191434, 97009);
			HookConstraint("f_nrcorp_4111", 20191433, 201914326);
			HookConstraint("f_nrcorp_4121", 20191434, 201914336);
			HookConstraint("f_nrcorp_4131", 20191439, 201914346);
			HookConstraint("f_nrcorp_4141", 20191437, 201914396);
			HookConstraint("f_nrcorp_414x_groepsbijdrage", 20201445, 201914376);
			HookConstraint("f_nrcorp_4151", 20191435, 20191440);
			HookConstraint("f_nrcorp_4161", 20191441, 201914356);
			HookConstraint("f_nrcorp_4171", 20191442, 201914416);
			HookConstraint("f_nrcorp_4181", 20191436, 201914426);
			HookConstraint("f_nrcorp_4191", 20191443, 201914366);
			HookConstraint("f_nrcorp_4201", 20191444, 201914436);
			HookConstraint("f_nrcorp_4151_korfbeperking", 201914358);
			HookConstraint("f_nrcorp_4161_korfbeperking", 201914418);
			HookConstraint("f_nrcorp_4171_korfbeperking", 201914428);
			HookConstraint("f_nrcorp_4181_korfbeperking", 201914368);
			HookConstraint("f_nrcorp_4191_korfbeperking", 201914438);
			HookConstraint("f_nrcorp_4202_korfbeperking", 201914448);
			HookConstraint("f_nrcorp_4132", 20191439, 97021);
			HookConstraint("f_nrcorp_4142", 99107, 99108, 20191435);
			HookConstraint("f_nrcorp_4152", 97035, 20191435);
			HookConstraint("f_nrcorp_4162", 20191441, 1703);
			HookConstraint("f_nrcorp_4172", 20191442, 97020);
			HookConstraint("f_nrcorp_4192", 97036, 20191443);
			HookConstraint("f_nrcorp_4202", 97037, 20191444);
			HookConstraint("f_corp_1456", 1264, 1062);
			// The start-date field 495 is listed here alongside the fields compared in rule
			// f_nrcorp_5309_n.
			HookConstraint("f_nrcorp_5309_n", 495, 20191435, 308, 323);
			HookConstraint("f_corp_1402_n", 1603, 97019);
			HookConstraint("f_idtc_5341", 1850, 99107);
			HookConstraint("Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk", 308, 323);
			HookConstraint("f_corp_Vu1262En275SE1262", 20201262, 1262);
			HookConstraint("f_idtc_5374_aangifte_bni", 97008, 1833);
			HookConstraint("f_nrcorp_4182", 20191436, 1721);
			HookConstraint("f_nrcorp_4183", 20191436, 1436);

			// These three rules cover the same ten text fields, each testing a different format
			// condition, so all three lists must change together.
			HookConstraint("f_corp_4711", 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);
			HookConstraint("f_corp_4712", 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);
			HookConstraint("f_corp_4713", 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);

			// These ids match the field ids passed with the mobilised-reserve rules, which read
			// their values through AangifteBniVenTaxonomie members.
			HookConstraint("GemobiliseerdeReserves_Vanaf2021", 2021001, 2021002, 2021003);
			HookConstraint("GemobiliseerdeReservesTarief_Vanaf2021", 2021004, 2021005);
			HookConstraint("GemobiliseerdeReserves_AangroeiGelijkAanGetaxeerd", 2021003, 2021004, 2021005);

			// Field 495 is listed because these rules read the start date through
			// StartDatumVanaf01012020 before checking their own field.
			HookConstraint("f_nrcorp_VrijstellingBijkomendPersoneel", 495, 1602);
			HookConstraint("f_nrcorp_VrijstellingBijkomendPersoneelKMO", 495, 1603);
			HookConstraint("f_nrcorp_VrijstellingStagebonus", 495, 1604);
		}
	}
}
