/*
 * Creates IAanslagBiljetEntryBelasting entries from a Rubriek<double> or a double value, keyed by
 * rubriek id or description, with an optional total flag.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryBelastingFactory
    {
        IAanslagBiljetEntryBelasting Create(Rubriek<double> rubriek, int rubriekId);
        IAanslagBiljetEntryBelasting Create(double value, int rubriekId, string description);
        IAanslagBiljetEntryBelasting Create(double value, int rubriekId, string description, bool isTotaal);
        /// <summary>
        /// Create(2.0, 7) binds here, because the int argument matches rubriekId exactly; a string
        /// second argument selects the next overload instead.
        /// </summary>
        IAanslagBiljetEntryBelasting Create(double resultaat, int rubriekId, bool isTotaal = false);
        IAanslagBiljetEntryBelasting Create(double resultaat, string descriptionId, bool isTotaal = false);        
        IAanslagBiljetEntryBelasting CreateNoTotal(double resultaat, int descriptionId);
    }
}
