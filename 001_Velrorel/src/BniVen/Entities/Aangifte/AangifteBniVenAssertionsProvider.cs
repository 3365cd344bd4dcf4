/*
 * Registers the validation rules for this declaration. Each AddConstraint pairs a rule name with a
 * delegate that returns true when the rule holds, followed by a list of field codes. The delegates
 * read values by integer code through the base-class accessors Get, GetDate, GetBool, GetString
 * and GetRubriek. One AddBerekening computes a total instead of checking one. The tolerance, the
 * start-date gate and the string helpers at the bottom are shared by many rules. The rule names
 * match those hooked in AangifteBniVenAssertionHooksProvider.
 */
using System;
using System.Linq;
using Velrorel.Core.Domain.Constraints.GlobalConstraints;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Biztax.Aangiftes.Providers;

namespace Velrorel.BniVen.Entities.Aangifte
{
  public class AangifteBniVenAssertionsProvider : AangifteAssertionsProviderBase
  {
    /// <summary>
    /// Shared threshold used in two ways. A value at or above 0.001 counts as filled in, and two
    /// doubles count as equal when they differ by less than 0.001, so tiny floating-point leftovers
    /// do not break a rule.
    /// </summary>
    private const double tolerance = 0.001;

    public AangifteBniVenAssertionsProvider(bool isBiztaxEnabled)
        : base(isBiztaxEnabled) {

    }

    protected override void AddAssertions() {
      #region Pagina 1

      // Both bounds are inclusive, so an end date equal to either assessment-year limit passes.
      AddConstraint("f_corp_1101",
        delegate() { return BiztaxAangifteParameters.AssessmentYearEndFirst <= GetDate(496) && GetDate(496) <= BiztaxAangifteParameters.AssessmentYearEndLast; }, 496);

      AddConstraint("f_corp_1102",
        delegate() { return GetDate(495) < GetDate(496); }, 496);

      // For example, 323 = 20000 and 308 = 1000 gives a difference of 19000 and fails, while 308 =
      // 1250 gives exactly 18750 and passes.
      AddConstraint("f_corp_1107",
        delegate() { return Get(323) - Get(308) <= 18750; }, 323);

      AddConstraint("f_corp_1202",
          delegate() {
            // This is an implication. If 1411 is positive, 20191461 must reach the tolerance; when
            // 1411 is zero or negative, the rule passes whatever 20191461 holds.
            return !(Get(1411) > 0) || !(Get(20191461) < tolerance);
          }, 20191461);

      AddConstraint("f_corp_1235",
        delegate() { return Math.Abs(Get(1423) - Get(20191481)) < tolerance; }, 1423);

      AddConstraint("f_corp_1237_n",
          delegate() { return Get(1701) >= Get(1703); }, 1701);

      AddConstraint("f_corp_1402_n",
        delegate() { return Get(1603) == Get(97019); }, 1603);

      AddConstraint("f_corp_1403_n",
          delegate() { return Get(1601) <= Get(1216); }, 1601);

      AddConstraint("f_corp_1404_n",
        delegate() {
          // This applies only when 1412 is non-negative and 1601 is positive. For 1412 =
          // 1234567.89, 5% is 61728.3945; times 100 and rounded (Math.Round rounds midpoints to
          // even by default) gives 6172839, so the cap is 61728.39. The cap is also bounded by
          // 500000.
          return !(Get(1412) >= 0 && Get(1601) > 0)
                  || (Get(1601) <= Math.Round((Get(1412) * .05) * 100) / 100 && Get(1601) <= 500000);
        }, 1601);

      // A positive 1601 requires 1216 to be at least 40.
      AddConstraint("f_corp_1405_n",
        delegate() { return Get(1601) <= 0 || Get(1216) >= 40; }, 1601);

      // When 1412 is negative, 1601 must be exactly zero; this uses == rather than the tolerance.
      AddConstraint("f_corp_1406_n",
        delegate() { return !(Get(1412) < 0) || Get(1601) == 0; }, 1601);

      // This is not a check: it writes field 489 as the sum of the nine fields 480 to 488.
      AddBerekening("f_corp_1407",
        delegate() { Set(489, Get(480) + Get(481) + Get(482) + Get(483) + Get(484) + Get(485) + Get(486) + Get(487) + Get(488)); });

      AddConstraint("f_corp_1453",
        delegate() { return Get(1429) >= Get(20191472) + Get(1476); }, 20191472, 1476);
      #endregion

      #region Pagina 5

      AddConstraint("f_corp_4844",
        delegate() { return Get(6121) <= Get(20191460); }, 6121);

      AddConstraint("f_corp_4845",
        delegate() { return Get(6122) <= Get(1476); }, 6122);

      AddConstraint("f_nrcorp_4846",
        delegate() {
          // If either amount reaches the tolerance, the yes/no field 2878 must be true; if both
          // are empty, the rule passes.
          bool rubriek_6121_ingevuld = Get(6121) >= tolerance;
          bool rubriek_6122_ingevuld = Get(6122) >= tolerance;

          if (rubriek_6121_ingevuld || rubriek_6122_ingevuld) {
            return GetBool(2878);
          } else {
            return true;
          }
        }, 2878);


      AddConstraint("f_corp_4854",
        delegate() { return Get(1001128) - Get(1128) <= 20000000; }, 1001128);

      AddConstraint("f_corp_4855",
        delegate() {
          // When 1266 is filled, 1128 must be above the tolerance and 1001128 must be at or below
          // it; an empty 1266 always passes.
          bool rubriek_1266_ingevuld = Get(1266) >= tolerance;
          if (rubriek_1266_ingevuld) {
            double rubriek_1128 = Get(1128);
            double rubriek_1001128 = Get(1001128);

            return rubriek_1128 > tolerance && rubriek_1001128 <= tolerance;
          } else {
            return true;
          }
        }, 1128, 1001128);

      AddConstraint("f_corp_4856",
        delegate() {
          bool rubriek_1521_ingevuld = Get(1521) >= tolerance;
          bool rubriek_1522_ingevuld = Get(1522) >= tolerance;

          // Both fields must be filled or both empty. For example, 1521 = 5 and 1522 = 0 gives
          // true versus false, so the rule fails.
          return rubriek_1521_ingevuld == rubriek_1522_ingevuld;
        }, 1521, 1522);

      AddConstraint("f_corp_4857",
        delegate() {
          DateTime einde_belastbaar_tijdperk_datum = GetDate(496);

          // The comparison is strict against midnight, so an end date of exactly 31 July 2020
          // 00:00 does not trigger the restriction.
          if (einde_belastbaar_tijdperk_datum > new DateTime(2020, 7, 31)) {
            return (Get(1001128) < tolerance);
          } else {
            return true;
          }
        }, 1001128);

      #endregion

      #region Pagina 6

      AddConstraint("f_nrcorp_1445",
        delegate() {
          bool is_belastbaar_tijdperk_12_maanden = GetBool(2802);
          DateTime einde_belast_tijdperk = GetDate(496);

          if (is_belastbaar_tijdperk_12_maanden) {
            // Both limits are inclusive; the rule bites only when the 12-month flag in 2802 is
            // true.
            return ((einde_belast_tijdperk >= new DateTime(2020, 9, 30)) && (einde_belast_tijdperk <= new DateTime(2020, 12, 30)));
          } else {
            return true;
          }
        }, 2802);


      AddConstraint("f_corp_4871",
        delegate() {
          // The three fields are summed before the test. For example, 1062 = 5 and 1067 = -5 gives
          // a sum of 0, which passes.
          if (StartDatumVoor01012019()) {
            double rubriekekensom = Get(1062) + Get(1067) + Get(1063);
            return rubriekekensom <= tolerance;

          } else {
            return true;
          }
        }, 1062, 1067, 1063);

      AddConstraint("f_corp_4875",
        delegate() {
          if (StartDatumVoor01012019()) {
            return Get(1426) <= tolerance;
          } else {
            return true;
          }
        }, 1426);

      AddConstraint("f_nrcorp_1455",
        delegate() {
          double aantal_erkende_bezoldigingcommissarissen_voor_aftekking_belastingvrij_bedrag_onderdrukking_boven_9000 = Get(20201445);
          double onderdrukking_boven_9000 = Get(1067);

          // A filled 20201445 forbids a value in 1067; when 20201445 is empty, 1067 is free.
          if (aantal_erkende_bezoldigingcommissarissen_voor_aftekking_belastingvrij_bedrag_onderdrukking_boven_9000 > tolerance) {
            return onderdrukking_boven_9000 <= tolerance;
          } else {
            return true;
          }
        }, 1067);

      // The two fields combined must not be positive. For example, 1721 = -800 allows 1436 up to
      // 800.
      AddConstraint("f_nrcorp_2412",
        delegate() { return Get(1721) + Get(1436) <= 0; }, 1436);

      AddConstraint("f_nrcorp_2414",
        delegate() {
          if (Get(1436) > 0) {
            return Get(1722) < tolerance;
          } else {
            return true;
          }
        }, 1722);

      AddConstraint("f_nrcorp_2451",
        delegate() {
          // A positive difference between 323 and 308 requires both yes/no fields 2875 and 2876 to
          // be true.
          bool rubriek_323_308_ingevuld = Get(323) - Get(308) > 0;

          if (rubriek_323_308_ingevuld) {
            return GetBool(2875) && GetBool(2876);
          } else {
            return true;
          }
        }, 2875, 2876);

      AddConstraint("f_nrcorp_4403",
        delegate() {
          double aantal_erkende_bezoldigingcommissarissen = Get(20191450);
          // The sum of the seven fields may not exceed the count in 20191450; equality passes.
          double rubrieken_somaantal_erkende_bezoldigingcommissarissen_voor
             = Get(20191466) + Get(1473) + Get(1477) + Get(1468) + Get(1474) + Get(20191472) + Get(1476);
          return rubrieken_somaantal_erkende_bezoldigingcommissarissen_voor <= aantal_erkende_bezoldigingcommissarissen;
        }, 20191466, 1473, 1477, 1468, 1474, 20191472, 1476);

      AddConstraint("f_nrcorp_4001",
        delegate() {
          double aantal_erkende_bezoldigingcommissarissen = Get(1430);
          // This uses absolute values, so a negative amount also counts as filled. Any one of the
          // eleven fields above the tolerance is enough.
          bool ingevuld_voordeel_van_alle_aard = Math.Abs(Get(20191432)) > tolerance
                                                 || Math.Abs(Get(20191433)) > tolerance
                                                 || Math.Abs(Get(20191434)) > tolerance
                                                 || Math.Abs(Get(20191439)) > tolerance
                                                 || Math.Abs(Get(20191437)) > tolerance
                                                 || Math.Abs(Get(20191435)) > tolerance
                                                 || Math.Abs(Get(20191441)) > tolerance
                                                 || Math.Abs(Get(20191442)) > tolerance
                                                 || Math.Abs(Get(20191436)) > tolerance
                                                 || Math.Abs(Get(20191443)) > tolerance
                                                 || Math.Abs(Get(20191444)) > tolerance;

          // With no positive count in 1430, none of those eleven fields may be filled; a positive
          // count lifts the restriction.
          if (aantal_erkende_bezoldigingcommissarissen <= 0) {
            return !ingevuld_voordeel_van_alle_aard;
          } else {
            return true;
          }
        }, 1430);

      // The rules from here to f_nrcorp_4201 each cap one field by a paired field; equality
      // passes.
      AddConstraint("f_nrcorp_4112",
        delegate() { return Get(20191433) <= Get(493); }, 20191433);

      AddConstraint("f_nrcorp_4122",
        delegate() { return Get(20191434) <= Get(97009); }, 20191434);

      AddConstraint("f_nrcorp_4111",
        delegate() { return Get(20191433) <= Get(201914326); }, 20191433);

      AddConstraint("f_nrcorp_4121",
        delegate() { return Get(20191434) <= Get(201914336); }, 20191434);

      AddConstraint("f_nrcorp_4131",
        delegate() { return Get(20191439) <= Get(201914346); }, 20191439);

      AddConstraint("f_nrcorp_4141",
        delegate() { return Get(20191437) <= Get(201914396); }, 20191437);

      AddConstraint("f_nrcorp_414x_groepsbijdrage",
        delegate() { return Get(20201445) <= Get(201914376); }, 20201445);

      AddConstraint("f_nrcorp_4151",
        delegate() { return Get(20191435) <= Get(20191440); }, 20191435);

      AddConstraint("f_nrcorp_4161",
        delegate() { return Get(20191441) <= Get(201914356); }, 20191441);

      AddConstraint("f_nrcorp_4171",
        delegate() { return Get(20191442) <= Get(201914416); }, 20191442);

      AddConstraint("f_nrcorp_4181",
        delegate() { return Get(20191436) <= Get(201914426); }, 20191436);

      AddConstraint("f_nrcorp_4191",
        delegate() { return Get(20191443) <= Get(201914366); }, 20191443);

      AddConstraint("f_nrcorp_4201",
        delegate() { return Get(20191444) <= Get(201914436); }, 20191444);

      // Each korfbeperking rule requires its single field to be at or below the tolerance, so zero
      // and any negative value pass.
      AddConstraint("f_nrcorp_4151_korfbeperking",
        delegate() { return Get(201914358) <= tolerance; }, 201914358);

      AddConstraint("f_nrcorp_4161_korfbeperking",
        delegate() { return Get(201914418) <= tolerance; }, 201914418);

      AddConstraint("f_nrcorp_4171_korfbeperking",
        delegate() { return Get(201914428) <= tolerance; }, 201914428);

      AddConstraint("f_nrcorp_4181_korfbeperking",
        delegate() { return Get(201914368) <= tolerance; }, 201914368);

      AddConstraint("f_nrcorp_4191_korfbeperking",
        delegate() { return Get(201914438) <= tolerance; }, 201914438);

      AddConstraint("f_nrcorp_4202_korfbeperking",
        delegate() { return Get(201914448) <= tolerance; }, 201914448);

      AddConstraint("f_nrcorp_4132",
         delegate() {
             return Math.Abs(Get(20191439) - Get(97021)) < tolerance;
         }, 20191439);

      AddConstraint("f_nrcorp_4142",
        delegate() {

          // The branches are checked in order. A positive 99107 decides the match even if 99108 is
          // also positive, and 99108 is used only when 99107 is not positive.
          double vergoedingen_BeperkingPercentage_truespecifiedTrue = Get(99107);
          double vervoerskosten_BeperkingPercentage_truespecifiedTrue = Get(99108);
          double uitgavenGerichtAndereCodes = Get(20191437);

          if (vergoedingen_BeperkingPercentage_truespecifiedTrue > 0) {
            return Math.Abs(vergoedingen_BeperkingPercentage_truespecifiedTrue - uitgavenGerichtAndereCodes) < tolerance;
          } else if (vervoerskosten_BeperkingPercentage_truespecifiedTrue > 0) {
            return Math.Abs(vervoerskosten_BeperkingPercentage_truespecifiedTrue - uitgavenGerichtAndereCodes) < tolerance;
          } else {
            // With neither source positive, 20191437 must be effectively zero. For example, 99107
            // = 0, 99108 = 300 and 20191437 = 300.0005 passes through the second branch instead.
            return Math.Abs(uitgavenGerichtAndereCodes) < tolerance;
          }
        }, 20191437);

      AddConstraint("f_nrcorp_4152",
         delegate() {
             return Math.Abs(Get(97035) - Get(20191435)) < tolerance;
         }, 20191435);

      AddConstraint("f_nrcorp_4162",
       delegate() {
         return Get(20191441) >= Get(1703);
       }, 20191441);

      AddConstraint("f_nrcorp_4172",
        delegate() {
          return Math.Abs(Get(20191442) - Get(97020)) < tolerance;
        }, 20191442);

      AddConstraint("f_nrcorp_4192",
        delegate() { return Math.Abs(Get(97036) - Get(20191443)) < tolerance; }, 20191443);

      AddConstraint("f_nrcorp_4202",
        delegate() { return Math.Abs(Get(97037) - Get(20191444)) < tolerance; }, 20191444);

      AddConstraint("f_nrcorp_4872",
        delegate() {
          if (StartDatumVoor01012019()) {
            // IsNul compares the absolute value of each field separately. Unlike the sum in
            // f_corp_4871, a positive value and a negative value cannot cancel out.
            return IsNul(Get(1262)) && IsNul(Get(1263)) && IsNul(Get(1264)) && IsNul(Get(1236)) && IsNul(Get(1237));
          } else {
            return true;
          }
        }, 1262, 1263, 1264, 1236, 1237);

      AddConstraint("f_corp_4878",
        delegate()
        {
            if (StartDatumVoor01012019())
            {
					
                    // The double negations reduce to: none of the first nine fields filled and
                    // 2020106710 not filled either. So for a start date before 2019, all ten
                    // reference fields must be empty.
                    return
                        !(!(!GetRubriek(202010671).IsIngevuld() &&
                          !GetRubriek(202010672).IsIngevuld() && 
                          !GetRubriek(202010673).IsIngevuld() && 
                          !GetRubriek(202010674).IsIngevuld() &&
                          !GetRubriek(202010675).IsIngevuld() && 
                          !GetRubriek(202010676).IsIngevuld() && 
                          !GetRubriek(202010677).IsIngevuld() && 
                          !GetRubriek(202010678).IsIngevuld() &&
                          !GetRubriek(202010679).IsIngevuld()) || 
                          GetRubriek(2020106710).IsIngevuld());

            }

            // Filings starting on or after 1 January 2019 skip the restriction.
            return true;
        }, 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);

      AddConstraint("f_corp_1456",
        delegate()
        {
            // Filled-in status here comes from IsIngevuld on the field object, not from the
            // numeric tolerance.
            bool rubriek_1264_ingevuld = GetRubriek(1264).IsIngevuld();
            bool rubriek_1062_ingevuld = GetRubriek(1062).IsIngevuld();

            // The rule fails only when 1264 and 1062 are both filled.
            return !rubriek_1264_ingevuld || !rubriek_1062_ingevuld;
        }, 1264, 1062);

      AddConstraint("f_nrcorp_4873",
        delegate() {
          if (StartDatumVoor01012019()) {
            return Math.Abs(Get(20201445)) < tolerance;
          } else {
            return true;
          }
        }, 20201445);

      #endregion

      #region pagina 10

      AddConstraint("f_nrcorp_5309_n",
        delegate() {
          // Only a positive 20191435 activates the comparison; zero or negative passes.
          var doorlopende_verliesrekening_van_belasting = Get(20191435);
          if (doorlopende_verliesrekening_van_belasting > 0) {
            var beschikbaar_op_einde_van_het_belastbaar_tijdperk = Get(323);
            var na_belastingverschuldigd = Get(308);
            return beschikbaar_op_einde_van_het_belastbaar_tijdperk <= na_belastingverschuldigd;
          } else {
            return true;
          }
        }, 323);




      // No trailing codes are passed here, unlike the other rules. The rule forbids a value in
      // 99107 whenever 1850 is above the tolerance.
      AddConstraint("f_idtc_5341",
     delegate() {
       bool IDTC2018_verkocht_tijdens_periode_ingevuld = Get(1850) > tolerance;
       bool IDTC2018_tijdens_periode_bijkomstig_nieuw_verworven_specifiek_onderzoeksontwikkelingscentrum_ingevuld = Get(99107) > tolerance;

       if (IDTC2018_verkocht_tijdens_periode_ingevuld) {
         return !IDTC2018_tijdens_periode_bijkomstig_nieuw_verworven_specifiek_onderzoeksontwikkelingscentrum_ingevuld;
       } else {
         return true;
       }
     });

      AddConstraint("Investeringsreserve_EindeTijdperk_NietHogerDanBeginTijdperk",
        delegate() {
          // This applies unconditionally, whereas f_nrcorp_5309_n makes the same comparison only
          // when 20191435 is positive.
          return Get(308) >= Get(323);
        }, 323);




      AddConstraint("f_corp_Vu1262En275SE1262",
      delegate() {
        return Math.Abs(Get(20201262) - Get(1262)) < tolerance;
      }, 1262);




      AddConstraint("f_idtc_5374_aangifte_bni",
        delegate() {
          return Math.Abs(Get(97008) - Get(1833)) < tolerance;
        }, 1833);




      AddConstraint("f_nrcorp_4182",
        delegate() {
          var Onderworpen = Get(20191436);
          var TotaalPRLAftrek = Get(1721);
          // The absolute value lets a negative total act as a ceiling. For example, 1721 = -500
          // allows 20191436 up to 500.
          return Onderworpen <= Math.Abs(TotaalPRLAftrek);
        }, 20191436);




      AddConstraint("f_nrcorp_4183",
        delegate() {
          // Hacky oplossing om te communiceren dat we 0.001 tolerantie hebben ingesteld en niet zomaar Math.Round gebruiken.
          var Onderworpen = Get(20191436);
          var TotaalPRLAftrek = Get(1436);
          return Math.Abs(Onderworpen - TotaalPRLAftrek) < tolerance;
        }, 20191436);



      AddConstraint("f_corp_4711",
        delegate() {
          // Each of the ten strings must be empty or exactly 10 characters long.
          return HeeftGeldigeLengte(GetString(202010671)) && HeeftGeldigeLengte(GetString(202010672)) && HeeftGeldigeLengte(GetString(202010673)) && HeeftGeldigeLengte(GetString(202010674)) && HeeftGeldigeLengte(GetString(202010675))
              && HeeftGeldigeLengte(GetString(202010676)) && HeeftGeldigeLengte(GetString(202010677)) && HeeftGeldigeLengte(GetString(202010678)) && HeeftGeldigeLengte(GetString(202010679)) && HeeftGeldigeLengte(GetString(2020106710));
        }, 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);



      AddConstraint("f_corp_4712",
        delegate() {
          // char.IsDigit accepts any Unicode decimal digit, not only ASCII 0 to 9; empty strings
          // pass.
          return IsNumeriek(GetString(202010671)) && IsNumeriek(GetString(202010672)) && IsNumeriek(GetString(202010673)) && IsNumeriek(GetString(202010674)) && IsNumeriek(GetString(202010675))
              && IsNumeriek(GetString(202010676)) && IsNumeriek(GetString(202010677)) && IsNumeriek(GetString(202010678)) && IsNumeriek(GetString(202010679)) && IsNumeriek(GetString(2020106710));
        }, 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);



      AddConstraint("f_corp_4713",
        delegate() {
          // Validity of each non-empty string is left to the shared utility function.
          return IsGeldigeReferentie(GetString(202010671)) && IsGeldigeReferentie(GetString(202010672)) && IsGeldigeReferentie(GetString(202010673)) && IsGeldigeReferentie(GetString(202010674)) && IsGeldigeReferentie(GetString(202010675))
              && IsGeldigeReferentie(GetString(202010676)) && IsGeldigeReferentie(GetString(202010677)) && IsGeldigeReferentie(GetString(202010678)) && IsGeldigeReferentie(GetString(202010679)) && IsGeldigeReferentie(GetString(2020106710));
        }, 202010671, 202010672, 202010673, 202010674, 202010675, 202010676, 202010677, 202010678, 202010679, 2020106710);



      #endregion
    }

    /// <summary>
    /// The comparison is strict, so a start date of exactly 1 January 2019 returns false. Five
    /// rules use this to restrict filings that started earlier.
    /// </summary>
    private bool StartDatumVoor01012019() {
      return GetDate(495) < new DateTime(2019, 1, 1);
    }

    /// <summary>
    /// An absolute value below 0.001 counts as zero, so -0.0005 counts as zero but -0.002 does not.
    /// </summary>
    internal static bool IsNul(double d) => Math.Abs(d) < tolerance;
    /// <summary>
    /// These three string helpers treat null or empty as valid, so only filled-in strings are
    /// checked.
    /// </summary>
    internal static bool HeeftGeldigeLengte(string s) => string.IsNullOrEmpty(s) || s.Length == 10;
    internal static bool IsNumeriek(string s) => string.IsNullOrEmpty(s) || s.All(char.IsDigit);
    internal static bool IsGeldigeReferentie(string s) => string.IsNullOrEmpty(s) || AangifteAssertionsUtilFunctions.IsValidAndereReferentieNummerToegekendDoorDienstVoorafbetalingen(s);
  }
}
