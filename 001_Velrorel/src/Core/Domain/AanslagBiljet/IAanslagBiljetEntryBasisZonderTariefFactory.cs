/*
 * Builds entries that carry a basis but no tarief, from a Rubriek<double> or a double, optionally
 * with a rubriek number or description id.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryBasisZonderTariefFactory
    {
        IAanslagBiljetEntryBasisZonderTarief Create(Rubriek<double> basis);
        IAanslagBiljetEntryBasisZonderTarief Create(Rubriek<double> basis, int rubriekNr);
        IAanslagBiljetEntryBasisZonderTarief Create(double basis, int rubriekNr, string descriptionId);
        IAanslagBiljetEntryBasisZonderTarief Create(double basis, string descriptionId);
    }
}
