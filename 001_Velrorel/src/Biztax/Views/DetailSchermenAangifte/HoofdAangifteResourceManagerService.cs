/*
 * Gives lazy access to one shared ResourceManagerService. On first read of Default it builds the
 * service and registers the Aangifte2751ATxt_g resource manager under "HoofdAangifteTranslations".
 * Later reads return that same instance.
 */
using Velrorel.Core.Domain.Localization;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
    public class HoofdAangifteResourceManagerService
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
                    // LocalizationValueConverter does in its primary lookups.
                    _resourceManagerService.RegisterManager("HoofdAangifteTranslations", Aangifte2751ATxt_g.ResourceManager);
                }
                return _resourceManagerService;
            }
        }
    }
}
