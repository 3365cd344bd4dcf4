/*
 * Three options numbered 0 to 2; default(OptimalisatieOpties) is VerdeelOver4Periodes, the zero
 * member.
 */
namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening
{
    public enum OptimalisatieOpties
    {
        VerdeelOver4Periodes = 0,
        VaNegeren = 1,
        VaOvernemenVanHoofdaangifte = 2
    }
}
