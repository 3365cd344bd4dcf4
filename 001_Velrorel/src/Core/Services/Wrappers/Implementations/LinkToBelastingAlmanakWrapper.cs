/*
 * Forwards a full rubriek number to the static BelastingAlmanak link call, behind an interface
 * that can be substituted.
 */
using LiteratuurLinks = WelmeNex.Velrorel.Utility.LiteratuurLinks;

namespace Velrorel.Core.Services.Wrappers.Implementations
{
    public class LinkToBelastingAlmanakWrapper : ILinkToBelastingAlmanakWrapper
    {
        public void LinkToBelastingAlmanak(string rubriekNummerFull)
        {
            LiteratuurLinks.BelastingAlmanak.LinkToBelastingAlmanak(rubriekNummerFull);
        }
    }
}
