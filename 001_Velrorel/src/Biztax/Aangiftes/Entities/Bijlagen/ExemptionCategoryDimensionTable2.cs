/*
 * Enumerates four provision categories for risks and expenses, 0 to 3; unlike the debt-claim enum,
 * decrease comes before increase here.
 */
namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public enum ExemptionCategoryDimensionTable2
    {
        UnalteredBalanceProvisionRisksExpensesMember = 0,
        RemainingBalanceAfterDecreaseProvisionRisksExpensesMember = 1,
        RemainingBalanceAfterIncreaseProvisionRisksExpensesMember = 2,
        NewProvisionRisksExpensesMember = 3
    }
}
