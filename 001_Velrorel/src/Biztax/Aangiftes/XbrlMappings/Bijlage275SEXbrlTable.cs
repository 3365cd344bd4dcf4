/*
 * Registers six bijlage-level fact mappings for exceeding borrowing costs under keys 1 to 5 and 7,
 * all in "EUR" with XbrlPeriod.D and no table or dimension. They cover the carry-over brought in,
 * the positive difference, the limit, the excess, the exemption and the carry-over passed on.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage275SEXbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        { 
			bijlage.AddFactMapping(1, "tax-inc:PreviousCarryOverNonDeductibleProfessionalExpenseExceedingBorrowingCosts", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(2, "tax-inc:PositiveDifferenceExceedingBorrowingCost", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(3, "tax-inc:LimitExceedingBorrowingCost", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(4, "tax-inc:ExceedingBorrowingCost", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(5, "tax-inc:ExemptionNonDeductibleProfessionalExpenseExceedingBorrowingCosts", XbrlPeriod.D, "EUR", "");
			bijlage.AddFactMapping(7, "tax-inc:CarryOverNonDeductibleProfessionalExpenseExceedingBorrowingCosts", XbrlPeriod.D, "EUR", "");                                                        
		}
    }
}
