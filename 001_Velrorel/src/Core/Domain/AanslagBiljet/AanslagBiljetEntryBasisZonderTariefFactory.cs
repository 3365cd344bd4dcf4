/*
 * Builds left-aligned entries that show only a base amount. Resultaat is never assigned here, so
 * it stays 0, and ShowIfZero is set to Basis > 0. ContainsData therefore counts such an entry as
 * data only when its base is positive.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public class AanslagBiljetEntryBasisZonderTariefFactory : IAanslagBiljetEntryBasisZonderTariefFactory
    {
        private IAanslagBiljetEntryBasisZonderTarief Create()
        {
            return new AanslagBiljetEntryBasisZonderTarief();
        }

        public IAanslagBiljetEntryBasisZonderTarief Create(Rubriek<double> basis)
        {
            var entry = Create();
            entry.Basis = basis.Value;
            entry.RubriekId = basis.Id.ToString();
            entry.HasRubriekId = true;
            // The rubriek id also serves as the description id.
            entry.DescriptionId = basis.Id.ToString();
            // A base of 0 or below yields ShowIfZero false; for example, -50 is hidden by
            // ContainsData just like 0.
            entry.ShowIfZero = entry.Basis > 0.0;
            entry.IsLeftAlign = true;
            return entry;
        }

        public IAanslagBiljetEntryBasisZonderTarief Create(Rubriek<double> basis, int rubriekNr)
        {
            var entry = Create();
            entry.Basis = basis.Value;
            entry.RubriekId = rubriekNr.ToString();
            entry.HasRubriekId = true;
            // The given rubriekNr, not basis.Id, supplies both ids; basis contributes only its
            // value.
            entry.DescriptionId = rubriekNr.ToString();
            entry.ShowIfZero = entry.Basis > 0.0;
            entry.IsLeftAlign = true;
            return entry;
        }

        public IAanslagBiljetEntryBasisZonderTarief Create(double basis, int rubriekNr, string descriptionId)
        {
            var entry = Create();
            entry.Basis = basis;
            entry.RubriekId = rubriekNr.ToString();
            entry.HasRubriekId = true;
            entry.DescriptionId = descriptionId;
            entry.ShowIfZero = entry.Basis > 0.0;
            entry.IsLeftAlign = true;
            return entry;
        }

        public IAanslagBiljetEntryBasisZonderTarief Create(double basis, string descriptionId)
        {
            var entry = Create();
            entry.Basis = basis;
            // Without a rubriek, the id is an empty string and HasRubriekId is false.
            entry.RubriekId = "";
            entry.HasRubriekId = false;
            entry.DescriptionId = descriptionId;
            entry.ShowIfZero = entry.Basis > 0.0;
            entry.IsLeftAlign = true;
            return entry;
        }
    }
}
