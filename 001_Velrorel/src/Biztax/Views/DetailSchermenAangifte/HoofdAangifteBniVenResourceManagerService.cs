/*
 * Gives lazy access to one shared ResourceManagerService. On first read of Default it builds the
 * service and registers the Aangifte2752A1Txt_g resource manager under
 * "HoofdAangifteBniVenTranslations". Later reads return that same instance.
 */
using Velrorel.Core.Domain.Localization;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
    public class HoofdAangifteBniVenResourceManagerService
    {
        private static ResourceManagerService _resourceManagerService;
        public static ResourceManagerService Default
        {
            get
            {
                if (_resourceManagerService == null)
                {
                    _resourceManagerService = new ResourceManagerService(new LocaleFactory());
                    // Callers must pass this exact key to GetResourceString, as
                    // LocalizationValueConverter does in its fallback lookups.
                    _resourceManagerService.RegisterManager("HoofdAangifteBniVenTranslations", Aangifte2752A1Txt_g.ResourceManager);
                }
                return _resourceManagerService;
            }
        }
    }
}
