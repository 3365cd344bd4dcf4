/*
 * Builds an interval entry from basis, id, tariefFromTTabel, minimum and maximum values,
 * description id and a showIfZero flag.
 */
namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryBasisTariefMetIntervalFactory
    {
        IAanslagBiljetEntryBasisTariefMetInterval Create(double basis, int id, double tariefFromTTabel, double minValue, double maxValue, string descriptionId, bool showIfZero);
    }
}
