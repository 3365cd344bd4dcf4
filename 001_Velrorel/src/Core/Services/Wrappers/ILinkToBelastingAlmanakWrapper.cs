/*
 * Links to the belasting almanak using a full rubriek number string.
 */
namespace Velrorel.Core.Services.Wrappers
{
    public interface ILinkToBelastingAlmanakWrapper
    {
        void LinkToBelastingAlmanak(string rubriekNummerFull);
    }
}
