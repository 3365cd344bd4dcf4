/*
 * Builds entries that show a base amount, a rate and a result, all left-aligned with a standard
 * (non-custom) description. Some overloads compute the result as basis × tarief / 100, treating
 * the rate as a percentage; others take a precomputed result. Overloads that take a Rubriek copy
 * its Value as the base and its Id as the rubriek id. Each starts from the private parameterless
 * Create, so DecimalPlacesTarief keeps the constructor default of 2.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public class AanslagBiljetEntryBasisTariefFactory : IAanslagBiljetEntryBasisTariefFactory
    {
        private IAanslagBiljetEntryBasisTarief Create()
        {
            return new AanslagBiljetEntryBasisTarief();
        }

        /// <summary>
        /// Example: a rubriek with Value 1000 and tarief 25 gives Resultaat 1000 × 25 / 100 = 250,
        /// with no rounding applied.
        /// </summary>
        public IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, string descriptionId)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.HasRubriekId = true;
            entry.Basis = basis.Value;
            entry.RubriekId = basis.Id.ToString();
            entry.Tarief = tarief;
            entry.Resultaat = basis.Value * tarief / 100.0;
            entry.DescriptionId = descriptionId;
            return entry;
        }

        /// <summary>
        /// Without a rubriek, HasRubriekId is false and RubriekId is left unassigned (null),
        /// whereas the four-argument double overload sets it to an empty string.
        /// </summary>
        public IAanslagBiljetEntryBasisTarief Create(double basis, double tarief, string descriptionId)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.HasRubriekId = false;
            entry.Basis = basis;
            entry.Tarief = tarief;
            entry.Resultaat = basis * tarief / 100.0;
            entry.DescriptionId = descriptionId;
            return entry;
        }

        public IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, string descriptionId, int aangifteCode)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.HasRubriekId = true;
            entry.Basis = basis.Value;
            entry.RubriekId = basis.Id.ToString();
            entry.Tarief = tarief;
            entry.Resultaat = basis.Value * tarief / 100.0;
            entry.DescriptionId = descriptionId;
            return entry;
        }

        /// <summary>
        /// The caller's resultaat is stored as is and is not derived from basis and tarief.
        /// </summary>
        public IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, double resultaat)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.HasRubriekId = true;
            entry.Basis = basis.Value;
            entry.RubriekId = basis.Id.ToString();
            entry.Tarief = tarief;
            entry.Resultaat = resultaat;
            // With no description id passed in, the rubriek id string doubles as the description
            // id.
            entry.DescriptionId = entry.RubriekId.ToString();
            return entry;
        }

        public IAanslagBiljetEntryBasisTarief Create(Rubriek<double> basis, double tarief, double resultaat, string descriptionId)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.HasRubriekId = true;
            entry.Basis = basis.Value;
            entry.RubriekId = basis.Id.ToString();
            entry.Tarief = tarief;
            entry.Resultaat = resultaat;
            entry.DescriptionId = descriptionId;
            return entry;
        }

        /// <summary>
        /// RubriekId becomes an empty string rather than null, and HasRubriekId false marks it as
        /// absent.
        /// </summary>
        public IAanslagBiljetEntryBasisTarief Create(double basis, double tarief, double resultaat, string descriptionId)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.RubriekId = "";
            entry.HasRubriekId = false;
            entry.Basis = basis;
            entry.Tarief = tarief;
            entry.Resultaat = resultaat;
            entry.DescriptionId = descriptionId;
            return entry;
        }

        /// <summary>
        /// Takes the rubriek number as a plain int and stores its string form.
        /// </summary>
        public IAanslagBiljetEntryBasisTarief Create(double basis, double tarief, double resultaat, int rubriekId, string descriptionId)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.RubriekId = rubriekId.ToString();
            entry.HasRubriekId = true;
            entry.Basis = basis;
            entry.Tarief = tarief;
            entry.Resultaat = resultaat;
            entry.DescriptionId = descriptionId;
            return entry;
        }

        /// <summary>
        /// Builds the same entry as the previous overload; only the position of the rubriek number
        /// differs. Because an int also converts implicitly to double, check the argument order at
        /// call sites.
        /// </summary>
        public IAanslagBiljetEntryBasisTarief Create(double basis, int rubriekNr, double tarief, double resultaat, string descriptionId)
        {
            var entry = Create();
            entry.IsCustomDescription = false;
            entry.IsLeftAlign = true;
            entry.RubriekId = rubriekNr.ToString();
            entry.HasRubriekId = true;
            entry.Basis = basis;
            entry.Tarief = tarief;
            entry.Resultaat = resultaat;
            entry.DescriptionId = descriptionId;
            return entry;
        }
    }
}
