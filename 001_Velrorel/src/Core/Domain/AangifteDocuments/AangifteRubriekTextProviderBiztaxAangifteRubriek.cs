/*
 * Looks up the display text of a rubriek in a resource manager under the key "r" followed by the
 * id, so rubriek 630 is read from "r630". The default culture comes from the current UI culture at
 * construction and can be replaced, and the one-argument lookup uses it.
 */
using System;
using System.Text;
using System.Resources;
using System.Globalization;
using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Core.Domain.AangifteDocuments
{
	public class AangifteRubriekTextProviderBiztaxAangifteRubriek : IAangifteRubriekTextProvider
	{
		public System.Resources.ResourceManager ResourceManager { get; set; }
		public System.Globalization.CultureInfo DefaultCulture { get; set; }

		public AangifteRubriekTextProviderBiztaxAangifteRubriek(ResourceManager resourceManager)
		{
			if (resourceManager == null)
				throw new ArgumentNullException("resourceManager");
			SetResourceManager(resourceManager);
			DefaultCulture = System.Globalization.CultureInfo.CurrentUICulture;
		}

		public void SetDefaultCulture(CultureInfo culture)
		{
			DefaultCulture = culture;
		}

        public string GetTextForRubriek(int rubriekId)
        {
			return GetTextForRubriek(rubriekId, DefaultCulture);
        }

        public string GetTextForRubriek(int rubriekId, CultureInfo culture)
        {
            // Whatever ResourceManager.GetString returns is passed back as is, with no fallback
            // text.
            return ResourceManager.GetString("r" + rubriekId, culture);
        }

        public void SetResourceManager(ResourceManager resourceManager)
        {
			ResourceManager = resourceManager;
        }
    }
}
