/*
 * Enumerates four write-down debt claim categories, 0 to 3: unaltered, remaining after increase,
 * remaining after decrease, and new.
 */
namespace Velrorel.Biztax.Aangiftes.Entities.Bijlagen
{
    public enum ExemptionCategoryDimension
    {
        UnalteredBalanceWriteDownDebtClaimMember = 0,
        RemainingBalanceAfterIncreaseWriteDownDebtClaimMember = 1,
        RemainingBalanceAfterDecreaseWriteDownDebtClaimMember = 2,
        NewWriteDownDebtClaimMember = 3
    }
}
