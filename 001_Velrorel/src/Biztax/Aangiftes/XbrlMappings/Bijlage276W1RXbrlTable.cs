/*
 * Adds two numbered tables, 75 and 76, to a supplied XbrlBijlage, one for each employment period
 * member: full time for 75 and part time for 76. Both tables share one layout. Numbers 1 to 3 are
 * the employment function, name and national number dimensions, and numbers 4 to 6 are a
 * recruitment date and two EUR exemption amounts.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage276W1RXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
			bijlage.AddTable(75);
			// Dimensions are not registered in number order. Numbers 2 and 3 come first, and the
			// employment function takes number 1 after the fixed period member.
			bijlage.GetTable(75).AddDimensionMapping(2, "d-ty:NameTypedDimension");
			bijlage.GetTable(75).AddDimensionMapping(3, "d-ty:NationalNumberTypedDimension");
			bijlage.GetTable(75).AddFixedDimensionMapping("d-empper:EmploymentPeriodDimension", "d-empper:EmployedFullTimeMember");
			// The employment function is a numbered dimension here, not a fixed member. The 276W2R
			// mapping fixes it instead.
			bijlage.GetTable(75).AddDimensionMapping(1, "d-empf:EmploymentFunctionDimension");
			bijlage.GetTable(75).AddFactMapping(4, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "");
			bijlage.GetTable(75).AddFactMapping(5, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(75).AddFactMapping(6, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");
			// Table 76 repeats table 75 line for line, apart from the part-time period member.
			bijlage.AddTable(76);
			bijlage.GetTable(76).AddDimensionMapping(2, "d-ty:NameTypedDimension");
			bijlage.GetTable(76).AddDimensionMapping(3, "d-ty:NationalNumberTypedDimension");
			bijlage.GetTable(76).AddFixedDimensionMapping("d-empper:EmploymentPeriodDimension", "d-empper:EmployedPartTimeMember");
			bijlage.GetTable(76).AddDimensionMapping(1, "d-empf:EmploymentFunctionDimension");
			bijlage.GetTable(76).AddFactMapping(4, "tax-inc:DateRecruitmentEmploymentAdditionalPersonnel", XbrlPeriod.D, "", "");
			bijlage.GetTable(76).AddFactMapping(5, "tax-inc:FullExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");
			bijlage.GetTable(76).AddFactMapping(6, "tax-inc:ActualExemptionAdditionalPersonnel", XbrlPeriod.D, "EUR", "");            
		}
    }
}
