/*
 * Concept kinds; default(ConceptTypes) is Duration, not None, since None is the fifth member.
 */
namespace Velrorel.Core.Domain.Concepts
{
    public enum ConceptTypes
    {
        Duration,
        Instant,
        TaxTreatyBelgium,
        BelgianForeignBranch,
        None,
        Other
    }
}
