/*
 * Registers the hardcoded XBRL mapping for the W3.r bijlage. Each AddFactMapping call ties a
 * numbered key to a tax-inc concept with period D and a unit, and the two AddFixedDimension calls
 * chained on its result give that fact an employment period member and an employment function
 * member. The function member is DepartmentHeadExportMember throughout, so only the period member
 * varies. Keys come in runs of five that step through the same period members in the same order:
 * RecruitmentFullTime, EmployedFullTimeTransferTaxPeriod, RecruitmentFullTimeReplacement,
 * EmployedFullTime, EmployedPartTime.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// Holds no state; AddTo only calls into the bijlage it is handed, so each call repeats every
    /// registration on that bijlage.
    /// </summary>
    public class Bijlage276W3RXbrlTable : IBijlageXbrlMapping
    {
        /// <summary>
        /// W3.r Aanwerving en tewerkstelling bijkomend personeel
        /// Hardcoded mapping.
        /// Andere werkwijze: met facts met aparte dimensiecontexts werken in de rapporten
        /// </summary>
        public void AddTo(XbrlBijlage bijlage)
        {
            // Keys 1 to 5 map tax-inc:Identity, one per period member in the order above; the
            // non-monetary facts here pass an empty unit string.
            bijlage
                .AddFactMapping(1, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");


            // Key 2 takes the second period member. Every block repeats the same function
            // dimension, so changing that member means editing each block.
            bijlage
                .AddFactMapping(2, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Key 3 uses the replacement recruitment member, the only period member that also gets
            // a Function fact later, at key 18.
            bijlage
                .AddFactMapping(3, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Key 4 takes the full-time employed member.
            bijlage
                .AddFactMapping(4, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Key 5, with the part-time member, ends the Identity run.
            bijlage
                .AddFactMapping(5, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Keys 6 to 10 repeat the five period members for tax-inc:NationalNumber, so key n + 5
            // carries the same two dimension members as key n.
            bijlage
                .AddFactMapping(6, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Key 7 matches key 2: the transfer tax period member.
            bijlage
                .AddFactMapping(7, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(8, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(9, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(10, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Keys 11 to 15 do the same for the date concept; key 11, for instance, is reported
            // with the same two dimension members as keys 1 and 6.
            bijlage
                .AddFactMapping(11, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(12, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(13, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(14, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(15, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");
                
            // Key 18 is the single tax-inc:Function mapping and exists only for the replacement
            // member; keys 16, 17, 19 and 20 get no mapping in this table.
            bijlage
                .AddFactMapping(18, "tax-inc:Function", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");
                
            // From key 21 the facts carry unit EUR. Keys 21 to 25 follow the five-member order,
            // but key 23, the replacement slot, is not mapped, so no full exemption is registered
            // for that member.
            bijlage
                .AddFactMapping(21, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Key 22 takes the second period member, matching keys 2, 7 and 12.
            bijlage
                .AddFactMapping(22, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(24, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(25, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Keys 26 to 30 map tax-inc:ActualExemptionAdditionalPersonnel in EUR in the same
            // order, again skipping the replacement slot at key 28.
            bijlage
                .AddFactMapping(26, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            bijlage
                .AddFactMapping(27, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Key 29 pairs with key 24: both use EmployedFullTimeMember, so the full and the
            // actual exemption for that member get the same two dimension members.
            bijlage
                .AddFactMapping(29, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

            // Key 30 is the last mapping; the part-time member closes each run, as with keys 5,
            // 10, 15 and 25.
            bijlage
                .AddFactMapping(30, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadExportMember");

        }
    }
}
