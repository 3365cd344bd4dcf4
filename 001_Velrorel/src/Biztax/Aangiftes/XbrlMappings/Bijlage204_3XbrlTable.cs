/*
 * Fills an XbrlBijlage with tables 1 and 2. Each table is added with AddTable before GetTable is
 * called on it, and then gets numbered dimension mappings followed by numbered fact mappings that
 * name XBRL dimensions and tax-inc concepts. Amount facts pass a period and "EUR". Text facts,
 * such as the debtor identity or a justification, pass a period but no unit.
 */
using Velrorel.Biztax.Services.Xbrl;

namespace Velrorel.Biztax.Aangiftes.XbrlMappings
{
    public class Bijlage204_3XbrlTable : IBijlageXbrlMapping
    {
        public void AddTo(XbrlBijlage bijlage)
        {
            bijlage.AddTable(1);
            bijlage.GetTable(1).AddDimensionMapping(1, "d-ec:ExemptionCategoryDimension");
            bijlage.GetTable(1).AddDimensionMapping(2, "d-ty:WriteDownDebtClaimTypedDimension");
            // In table 1 the first arguments run without gaps from 1 to 13: two dimensions, then
            // eleven facts.
            bijlage.GetTable(1).AddFactMapping(3, "tax-inc:IdentityTradeDebtor", XbrlPeriod.D);
            bijlage.GetTable(1).AddFactMapping(4, "tax-inc:AddressTradeDebtor", XbrlPeriod.D);
            // DebtClaim is mapped twice, under 5 with XbrlPeriod.Start and under 6 with
            // XbrlPeriod.End, so one concept is tied to both period choices through two separate
            // integers. ExemptWriteDownDebtClaim repeats the pattern with 7 and 8.
            bijlage.GetTable(1).AddFactMapping(5, "tax-inc:DebtClaim", XbrlPeriod.Start, "EUR");
            bijlage.GetTable(1).AddFactMapping(6, "tax-inc:DebtClaim", XbrlPeriod.End, "EUR");
            bijlage.GetTable(1).AddFactMapping(7, "tax-inc:ExemptWriteDownDebtClaim", XbrlPeriod.Start, "EUR");
            bijlage.GetTable(1).AddFactMapping(8, "tax-inc:ExemptWriteDownDebtClaim", XbrlPeriod.End, "EUR");
            bijlage.GetTable(1).AddFactMapping(9, "tax-inc:DecreaseExemptWriteDownDebtClaimFinalWriteDownCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            bijlage.GetTable(1).AddFactMapping(10, "tax-inc:DecreaseExemptWriteDownDebtClaimFullPartialCollectionCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            bijlage.GetTable(1).AddFactMapping(11, "tax-inc:DecreaseExemptWriteDownDebtClaimNewEstimationProbableLoss", XbrlPeriod.D, "EUR");
            bijlage.GetTable(1).AddFactMapping(12, "tax-inc:IncreaseExemptWriteDownDebtClaim", XbrlPeriod.D, "EUR");
            bijlage.GetTable(1).AddFactMapping(13, "tax-inc:JustificationExemptWriteDown", XbrlPeriod.D);

            bijlage.AddTable(2);
            bijlage.GetTable(2).AddDimensionMapping(1, "d-ec:ExemptionCategoryDimension");
            bijlage.GetTable(2).AddDimensionMapping(3, "d-expt:ExpenseTypeDimension");
            // Table 2's dimension calls pass 1, 3, 2 in that order. The integer passed, not the
            // order of the calls, pairs 2 with the provision typed dimension and 3 with the
            // expense type dimension.
            bijlage.GetTable(2).AddDimensionMapping(2, "d-ty:ProvisionRiskExpenseTypedDimension");
            bijlage.GetTable(2).AddFactMapping(4, "tax-inc:ProbableCost", XbrlPeriod.End, "EUR");
            bijlage.GetTable(2).AddFactMapping(5, "tax-inc:ExemptProvisionRisksExpenses", XbrlPeriod.Start, "EUR");
            bijlage.GetTable(2).AddFactMapping(6, "tax-inc:ExemptProvisionRisksExpenses", XbrlPeriod.End, "EUR");
            bijlage.GetTable(2).AddFactMapping(7, "tax-inc:DecreaseExemptProvisionRisksExpensesBorneExpensesCurrentTaxPeriod", XbrlPeriod.D, "EUR");
            bijlage.GetTable(2).AddFactMapping(8, "tax-inc:DecreaseExemptProvisionRisksExpensesNewEstimationProbableExpenses", XbrlPeriod.D, "EUR");
            bijlage.GetTable(2).AddFactMapping(9, "tax-inc:IncreaseExemptProvisionRisksExpenses", XbrlPeriod.D, "EUR");
            bijlage.GetTable(2).AddFactMapping(10, "tax-inc:JustificationExemptProvision", XbrlPeriod.D);
        }
    }
}
