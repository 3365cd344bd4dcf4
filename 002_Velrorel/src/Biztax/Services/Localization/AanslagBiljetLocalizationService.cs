/*
 * Looks up display texts for the assessment notice in a single culture. Numeric ids go to a
 * rubriek text provider that the factory builds once; all other ids go to the
 * AanslagBiljetTranslations resources.
 */
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using System;
using System.Text;
using System.Globalization;

namespace Velrorel.Biztax.Services.Localization
{
  public class AanslagBiljetLocalizationService : IAanslagBiljetLocalizationService, ITextProvider
  {
    public IAangifteRubriekTextProvider AangifteRubriekTextProvider { get; private set; }
    public CultureInfo DefaultCulture { get; private set; }

    public AanslagBiljetLocalizationService(IRubriekTextProviderFactory aangifteRubriekTextProviderFactory)
    {
      if (aangifteRubriekTextProviderFactory == null) throw new ArgumentNullException("aangifteRubriekTextProviderFactory");

      this.AangifteRubriekTextProvider = aangifteRubriekTextProviderFactory.Create();
      // The culture is captured once from the UI culture at construction. Later changes to the
      // thread's culture are not seen until SetDefaultCulture is called.
      this.DefaultCulture = CultureInfo.CurrentUICulture;
    }

    public string GetTextForRubriek(int rubriekId)
    {
      return AangifteRubriekTextProvider.GetTextForRubriek(rubriekId, DefaultCulture);
    }

    public void SetDefaultCulture(CultureInfo culture)
    {
      this.DefaultCulture = culture;
    }

    public string GetText(string id)
    {
      if (string.IsNullOrEmpty(id)) return string.Empty;
      int rubriekId;
      // Any id that parses as an int, such as "302" or "-5", is treated as a rubriek number. A
      // resource key made only of digits therefore never reaches the resource lookup.
      if (int.TryParse(id, out rubriekId))
      {
        return GetTextForRubriek(rubriekId);
      }
      return AanslagBiljetTranslations.ResourceManager.GetString(id, DefaultCulture);
    }

    public string FormatRubriekNr(int rubriekNr)
    {
      return rubriekNr.ToString();
    }
  }
}
