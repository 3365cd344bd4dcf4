/*
 * Registers the hardcoded XBRL mapping for the W4.r bijlage with the same keys, concepts, units
 * and employment period members as Bijlage276W3RXbrlTable; only the employment function member
 * differs, DepartmentHeadTQMMember on every fact. Each AddFactMapping call binds a numbered key to
 * a tax-inc concept with period D, and the AddFixedDimension calls chained on what it returns set
 * both dimension members of that fact. Nothing shared between the two classes ties them together,
 * so each one is edited on its own.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    /// <summary>
    /// Holds no state; every AddTo call issues the whole list of registrations again on the bijlage
    /// given.
    /// </summary>
    public class Bijlage276W4RXbrlTable : IBijlageXbrlMapping
    {
        /// <summary>
        /// W4.r Aanwerving en tewerkstelling bijkomend personeel
        /// Hardcoded mapping.
        /// Andere werkwijze: met facts met aparte dimensiecontexts werken in de rapporten
        /// </summary>
        public void AddTo(XbrlBijlage bijlage)
        {
            // Run one, keys 1 to 5: tax-inc:Identity for each period member in turn, with an empty
            // unit string.
            bijlage
                .AddFactMapping(1, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");


            // Key 2: the period member for full-time employment during the transfer tax period.
            bijlage
                .AddFactMapping(2, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 3: replacement recruitment, the period member that key 18 reuses for the
            // Function fact.
            bijlage
                .AddFactMapping(3, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 4: employed full time.
            bijlage
                .AddFactMapping(4, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 5: employed part time, the last member of each run.
            bijlage
                .AddFactMapping(5, "tax-inc:Identity", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Run two, keys 6 to 10: tax-inc:NationalNumber with the same member order, so keys 1
            // and 6, 2 and 7 and so on share their dimension members.
            bijlage
                .AddFactMapping(6, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 7, like key 2, carries the transfer tax period member.
            bijlage
                .AddFactMapping(7, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 8, like key 3, carries the replacement member.
            bijlage
                .AddFactMapping(8, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            bijlage
                .AddFactMapping(9, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            bijlage
                .AddFactMapping(10, "tax-inc:NationalNumber", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Run three, keys 11 to 15: the date concept in the same five-member order, still
            // without a unit.
            bijlage
                .AddFactMapping(11, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 12, like keys 2 and 7, uses the transfer tax period member.
            bijlage
                .AddFactMapping(12, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 13 is the replacement slot of the date run.
            bijlage
                .AddFactMapping(13, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            bijlage
                .AddFactMapping(14, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            bijlage
                .AddFactMapping(15, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");
                
            // Only the replacement member gets a tax-inc:Function fact, at key 18; keys 16, 17, 19
            // and 20 stay unmapped here, as in W3.r.
            bijlage
                .AddFactMapping(18, "tax-inc:Function", XbrlPeriod.D, "", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeReplacementMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");
                
            // Keys 21 to 25 carry tax-inc:FullExemptionAdditionalPersonnel with unit EUR; key 23,
            // which would be the replacement slot, is left out.
            bijlage
                .AddFactMapping(21, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 22 takes the transfer tax period member, matching key 2.
            bijlage
                .AddFactMapping(22, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 24 jumps past the unmapped key 23 to the full-time employed member.
            bijlage
                .AddFactMapping(24, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 25 closes the full exemption run with the part-time member.
            bijlage
                .AddFactMapping(25, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Keys 26 to 30 carry tax-inc:ActualExemptionAdditionalPersonnel in EUR, again without
            // the replacement slot at key 28.
            bijlage
                .AddFactMapping(26, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:RecruitmentFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 27 pairs with key 22 on the transfer tax period member.
            bijlage
                .AddFactMapping(27, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeTransferTaxPeriodMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 29 shares EmployedFullTimeMember with key 24, so the full and the actual
            // exemption of one member get the same dimension members.
            bijlage
                .AddFactMapping(29, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

            // Key 30, part time, is the last registration; with key 25 it forms the part-time pair
            // of exemptions.
            bijlage
                .AddFactMapping(30, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "")
                .AddFixedDimension("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember")
                .AddFixedDimension("d-empf:EmploymentFunctionDimension", "d-empf:DepartmentHeadTQMMember");

        }
    }
}
