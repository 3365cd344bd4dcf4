/*
 * Adds two numbered tables, 80 and 81, to a supplied XbrlBijlage, with table 80 fixed to full-time
 * and table 81 to part-time employment. Unlike the 276W1R tables, each fixes the employment
 * function to IncreaseTechnologicalPotentialPersonnelMember instead of mapping it from a number.
 * As a result only numbers 1 and 2 are dimensions, and the facts start at 3.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage276W2RXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
			bijlage.AddTable(80);
			// Name and national number take numbers 1 and 2. No numbered employment function
			// dimension exists in this table.
			bijlage.GetTable(80).AddDimensionMapping(1, "d-ty:NameTypedDimension");
			bijlage.GetTable(80).AddDimensionMapping(2, "d-ty:NationalNumberTypedDimension");
			bijlage.GetTable(80).AddFixedDimensionMapping("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember");
			// Two fixed dimensions apply to the whole table: the period member and the
			// technological potential function member.
			bijlage.GetTable(80).AddFixedDimensionMapping("d-empf:EmploymentFunctionDimension", "d-empf:IncreaseTechnologicalPotentialPersonnelMember");
			// Facts 3 to 5 are the three concepts that the 276W1R tables map at 4 to 6. The date
			// has no unit and both exemptions are in EUR.
			bijlage.GetTable(80).AddFactMapping(3, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "");
			bijlage.GetTable(80).AddFactMapping(4, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(80).AddFactMapping(5, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");
			// Table 81 mirrors table 80 and changes only the period member, to part time.
			bijlage.AddTable(81);
			bijlage.GetTable(81).AddDimensionMapping(1, "d-ty:NameTypedDimension");
			bijlage.GetTable(81).AddDimensionMapping(2, "d-ty:NationalNumberTypedDimension");
			bijlage.GetTable(81).AddFixedDimensionMapping("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember");
			bijlage.GetTable(81).AddFixedDimensionMapping("d-empf:EmploymentFunctionDimension", "d-empf:IncreaseTechnologicalPotentialPersonnelMember");
			bijlage.GetTable(81).AddFactMapping(3, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "");
			bijlage.GetTable(81).AddFactMapping(4, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(81).AddFactMapping(5, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");                        
		}
    }
}
