/*
 * Returns the text of a rubriek by its integer id, either in a default culture set through
 * SetDefaultCulture or in an explicit CultureInfo.
 */
using System.Globalization;
using System.Resources;

namespace Velrorel.Core.Domain.Aangiftes
{
    public interface IAangifteRubriekTextProvider
    {
        void SetDefaultCulture(CultureInfo culture);
        string GetTextForRubriek(int rubriekId);
        string GetTextForRubriek(int rubriekId, CultureInfo culture);

        // gebruikt voor tekst van rapporten
        void SetResourceManager(ResourceManager resourceManager);
    }
}
