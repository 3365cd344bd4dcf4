/*
 * Applies a mapping to one GrootboekRekening; no result is returned.
 */
namespace Velrorel.Biztax.Entities.KoppelingMetBoekhouding
{
    public interface IKoppelingMetBoekhoudingPlanMapping
    {
        void Map(GrootboekRekening rekening);
    }
}
