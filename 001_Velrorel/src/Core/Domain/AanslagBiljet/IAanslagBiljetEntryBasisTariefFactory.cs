/*
 * Creates basis-and-tarief aanslagbiljet entries from a Rubriek<double> or a plain double basis,
 * adding result, description id, rubriek number or aangifte code as needed.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryBasisTariefFactory
    {
        IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, string descriptionId);
        IAanslagBiljetEntryBasisTarief Create(double basis, double tarief, string descriptionId);
        IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, string descriptionId, int aangifteCode);
        IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, double resultaat);
        IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, double resultaat, string descriptionId);
        IAanslagBiljetEntryBasisTarief Create(double basis, double tarief, double resultaat, string descriptionId);
        /// <summary>
        /// This overload and the next take the same types in other orders, so Create(1, 2, 3, 4,
        /// "x") with int literals is ambiguous and will not compile, each matching one int exactly
        /// where the other converts.
        /// </summary>
        IAanslagBiljetEntryBasisTarief Create(double basis, double tarief, double resultaat, int rubriekId, string descriptionId);
        IAanslagBiljetEntryBasisTarief Create(double basis, int rubriekNr, double tarief, double resultaat, string descriptionId);
    }
}
