/*
 * Power-of-two values so options can be ORed: Contact is 1, BrowseToRubriekInfo is 2, and both
 * together are 3.
 */
namespace Velrorel.Biztax.ViewModels.Taxwin;

public enum TaxwinOptions
{
    None = 0,
    Contact = 1,
    BrowseToRubriekInfo = 1 << 1,
}
