/*
 * Two calculation kinds; a default or uninitialised value is GeenVermeerdering, which is zero.
 */
namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
    public enum OptimalisatieSoortBerekening
    {
        GeenVermeerdering = 0,
        GeenBelasting = 1
    }
}
