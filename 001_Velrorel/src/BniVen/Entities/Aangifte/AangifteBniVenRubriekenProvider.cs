/*
 * Supplies the full set of rubrieken for one kind of aangifte, and the subset reported as
 * calculated, by overriding two methods of AangifteRubriekenProvider. GetRubrieken builds each
 * IRubriek through the inherited Creater member from three things: a numeric code, a default value
 * of the rubriek's type, and a restriction taken from AangifteRestrictions. GetCalculatedRubrieken
 * returns bare integer codes only. Every code it lists is also declared in GetRubrieken, so a
 * caller can match each calculated code to a built rubriek. Neither method reads or writes state
 * of its own, and each builds a fresh collection per call, so the order in which they are called
 * makes no difference within this class.
 */
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Dossier;
using System.Collections.Generic;

namespace Velrorel.BniVen.Entities.Aangifte
{
    /// <summary>
    /// Declares no fields and no helpers of its own. Adding, removing or retyping a rubriek, or
    /// changing which codes count as calculated, is done only by editing the two literal lists
    /// below, and the two lists should be kept in step with each other.
    /// </summary>
    public class AangifteBniVenRubriekenProvider : AangifteRubriekenProvider
    {
        /// <summary>
        /// Does nothing beyond passing creater on to the base constructor. GetRubrieken later calls
        /// CreateRubriek on the inherited Creater member, not on this parameter directly, so
        /// whatever the base class keeps from creater is what every rubriek below is built with.
        /// </summary>
        public AangifteBniVenRubriekenProvider(RubriekCreater creater)
            : base(creater)
        {
        }

        /// <summary>
        /// Returns 42 integer codes in a fixed, unsorted order, mixing short codes such as 4 and 12
        /// with eight-digit ones such as 20191432. Each code here also appears in GetRubrieken, so
        /// adding a code to this list without declaring it there would leave a calculated code with
        /// no matching rubriek.
        /// </summary>
        public override IEnumerable<int> GetCalculatedRubrieken()
        {
            // A new List is allocated on every call, so a caller that keeps or alters the returned
            // collection does not change what the next call returns. The calculated codes are not
            // tied to one restriction. For example, 20191432 matches a double rubriek restricted
            // by NonNegativeMonetary14D2, 1410 matches one restricted by Monetary14D2, and 1722
            // matches one restricted by NonPositiveMonetary14D2. The largest codes here are eight
            // digits, well inside int, but see the ten-digit codes in GetRubrieken for how close
            // that range gets.
            return new List<int>()
                       {
                           4, 12, 10, 20, 7, 414, 415, 426, 427, 315, 326, 1240, 1410, 1080, 1412, 1420, 1425, 1430, 20191432, 20191460,
                           20191450, 20191450, 20191440, 1627, 20191421, 20191422, 20191206, 20191235, 20191233, 20201426, 20191481, 1610, 1722, 1730, 175, 1830, 1840, 489,
                           493, 1704, 1711, 1712
                       };
        }

        /// <summary>
        /// Returns one IRubriek per entry, each produced by Creater.CreateRubriek&lt;T&gt;(code,
        /// default, restriction). The type argument fixes the default value passed. It is 0 for the
        /// double rubrieken and for the single int rubriek, false for every bool rubriek, and
        /// string.Empty for every string rubriek. Because the array is rebuilt on each call, every
        /// call creates new rubriek objects through Creater rather than handing back earlier
        /// instances.
        /// </summary>
        public override IEnumerable<IRubriek> GetRubrieken()
        {
            // Most double rubrieken use NonNegativeMonetary14D2. Fifteen use Monetary14D2: 4, 10,
            // 12, 20, 410, 411, 426, 427, 1080, 1410, 1411, 1412, 1430, 2401 and 2402. Four use
            // NonPositiveMonetary14D2: 1721, 1722, 1730 and 2725. 1522 alone uses
            // PercentageBiztaxTussen0En1, 1872 alone uses NonNegativeDecimal6D2, and 2869 is the
            // only int rubriek, with NonNegativeInteger6. There are ten bool rubrieken and ten
            // string rubrieken, 202010671 through 2020106710. The last of these, 2,020,106,710, is
            // near int.MaxValue (2,147,483,647). A code one digit longer would no longer fit in
            // the List<int> used by GetCalculatedRubrieken.
            return new IRubriek[]
                       {
                           Creater.CreateRubriek<double>(398, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(399, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(400, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(401, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(402, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(403, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(406, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(407, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(408, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(409, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(410, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(411, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(412, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(413, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(414, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(415, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(426, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(427, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(416, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(417, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(418, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(419, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(420, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(421, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(424, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(425, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(396, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(397, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(4, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(12, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(6, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1006, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(8, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1059, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(14, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(19, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1058, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1062, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1063, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1057, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(7, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1067, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(10, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(20, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(301, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(316, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(302, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(317, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(303, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(318, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(305, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(320, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(100305, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(100320, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(304, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(319, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(306, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(321, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(311, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(327, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(307, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(322, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(308, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(323, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(309, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(324, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1125, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1001125, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1126, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1001126, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1127, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1001127, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(312, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(328, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1128, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1001128, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(310, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(325, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(315, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(326, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1201, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1202, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1203, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1204, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1205, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1234, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1206, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1235, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1207, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1208, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1209, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1210, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1211, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1262, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1212, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2213, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1214, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1215, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1216, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1217, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1218, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1233, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1220, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1232, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1222, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1263, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1264, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1223, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1236, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1225, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1230, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1231, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1237, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1226, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1227, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1228, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1229, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1266, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1239, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1240, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1080, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(2401, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(2402, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(2403, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1410, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(1411, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(1412, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(1420, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1421, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1422, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1425, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1423, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1426, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1430, 0, AangifteRestrictions.Monetary14D2),
                           Creater.CreateRubriek<double>(1429, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191432, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191433, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191434, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191439, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191437, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20201445, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191440, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191435, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191441, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191442, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191436, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191443, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191444, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191450, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191460, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191461, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1627, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191421, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191422, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191206, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191235, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191233, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20201426, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191466, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1473, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1477, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1468, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1469, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1474, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1475, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191472, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1476, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(20191481, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(6121, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(6122, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<bool>(2496, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<double>(1506, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1507, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1521, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1522, 0, AangifteRestrictions.PercentageBiztaxTussen0En1),
                           Creater.CreateRubriek<double>(1532, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1601, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1602, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1603, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1604, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1607, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1606, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1605, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1610, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1621, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1622, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1623, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1625, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1626, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(480, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(481, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(482, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(483, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(484, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(485, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(486, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(487, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(488, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(489, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(494, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(493, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1701, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1702, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1703, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1704, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1721, 0, AangifteRestrictions.NonPositiveMonetary14D2),
                           Creater.CreateRubriek<double>(2725, 0, AangifteRestrictions.NonPositiveMonetary14D2),
                           Creater.CreateRubriek<double>(1436, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1722, 0, AangifteRestrictions.NonPositiveMonetary14D2),
                           Creater.CreateRubriek<double>(2724, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1730, 0, AangifteRestrictions.NonPositiveMonetary14D2),
                           Creater.CreateRubriek<double>(1711, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1712, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<bool>(2754, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<bool>(2801, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<bool>(2802, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<double>(175, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1830, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1831, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1832, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1833, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1840, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1841, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1842, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1843, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1844, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1845, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1846, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2847, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2848, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2849, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1850, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1864, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1877, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<bool>(2878, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<bool>(2868, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<int>(2869, 0, AangifteRestrictions.NonNegativeInteger6),
                           Creater.CreateRubriek<bool>(2880, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<bool>(2871, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<double>(1872, 0, AangifteRestrictions.NonNegativeDecimal6D2),
                           Creater.CreateRubriek<double>(1873, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(1874, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<bool>(2875, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<bool>(2876, false, AangifteRestrictions.Boolean),
                           Creater.CreateRubriek<string>(202010671, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010672, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010673, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010674, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010675, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010676, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010677, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010678, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(202010679, string.Empty, AangifteRestrictions.String),
                           Creater.CreateRubriek<string>(2020106710, string.Empty, AangifteRestrictions.String),
                           // Gemobiliseerde reserves (vanaf aanslagjaar 2021): begin, einde, aangroei, belastbaar aan 15% en aan 10%
                           Creater.CreateRubriek<double>(2021001, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2021002, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2021003, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2021004, 0, AangifteRestrictions.NonNegativeMonetary14D2),
                           Creater.CreateRubriek<double>(2021005, 0, AangifteRestrictions.NonNegativeMonetary14D2)
                       };
        }
    }
}
