/*
 * Builds description entries; a call with only a descriptionId binds to the one-parameter
 * overload, not to the one with defaulted flags.
 */
namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryDescriptionFactory
    {
        IAanslagBiljetEntryDescription Create(string descriptionId, bool isTotal=false, bool showIfZero=false);        
        IAanslagBiljetEntryDescription Create(string descriptionId);
    }
}
