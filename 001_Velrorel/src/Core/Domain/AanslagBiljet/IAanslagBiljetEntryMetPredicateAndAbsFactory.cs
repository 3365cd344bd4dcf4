/*
 * Builds entries from a value and description id, optionally with a separate description for a
 * negative result and a total flag.
 */
namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryMetPredicateAndAbsFactory
    {
        IAanslagBiljetEntryMetPredicateAndAbs Create(double value, string descriptionId, bool isTotal = false);
        IAanslagBiljetEntryMetPredicateAndAbs Create(double value, string descriptionId, string descriptionNegatiefResultaat, bool isTotal = false);
    }
}
