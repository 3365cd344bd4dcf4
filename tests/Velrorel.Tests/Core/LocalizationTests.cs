using System.Collections.Generic;
using Velrorel.Core.Domain.Localization;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Xunit;

namespace Velrorel.Tests.Core
{
    /// <summary>
    /// The label lookup of the declaration screens: a string is asked by manager name and key,
    /// a changed locale tells the listeners.
    /// </summary>
    public class LocalizationTests
    {
        [Fact]
        public void ResourceManagerServiceAnswersFromTheRegisteredManagerAndSignalsLocaleChanges()
        {
            var service = new ResourceManagerService(new LocaleFactory());
            service.RegisterManager("HoofdAangifteTranslations", Aangifte328LTxt_g.ResourceManager);

            Assert.Equal("UsefulEconomicLifeInYears", service.GetResourceString("HoofdAangifteTranslations", "UsefulEconomicLifeInYears"));
            // An unknown key or manager gives null, so the caller falls back to the other product's texts.
            Assert.Null(service.GetResourceString("HoofdAangifteTranslations", "r9999"));
            Assert.Null(service.GetResourceString("HoofdAangifteBniVenTranslations", "UsefulEconomicLifeInYears"));

            var seen = new List<string>();
            service.LocaleChanged += (sender, args) => seen.Add(args.NewLocale.Name);
            service.ChangeLocale("fr-BE");
            Assert.Equal(new[] { "fr-BE" }, seen);
            Assert.Equal("fr-BE", service.CurrentLocale.Name);

            service.UnregisterManager("HoofdAangifteTranslations");
            Assert.Null(service.GetResourceString("HoofdAangifteTranslations", "UsefulEconomicLifeInYears"));
        }
    }
}
