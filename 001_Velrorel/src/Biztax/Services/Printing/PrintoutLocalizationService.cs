/*
 * Switches the culture of the printout resource classes between the chosen print language and the
 * user-interface culture. SetPrintLanguage only records the culture for a PrintLanguage.
 * SetPrintCulture and SetUiCulture apply the recorded print culture or the UI culture, each
 * through SetCulture, which gives one culture to the aanslagbiljet localization service and to the
 * Culture property of every listed resource class. Because those properties are set on the types
 * themselves, the change reaches every text lookup on those classes until the next call.
 */
using System.Globalization;
using Velrorel.Core.Resources.Translations;
using Velrorel.Core.Resources.Translations.Vennootschappen.AanslagEnBerekeningen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.Resources.Translations.Vennootschappen.BiztaxAangiften;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels;
using Velrorel.Core.Services.Localization;
using Velrorel.Printing;
using RalnoTia.Core.Translations;

namespace Velrorel.Biztax.Services.Printing
{
    public class PrintoutLocalizationService : IPrintoutLocalizationService
    {
        private readonly IAanslagBiljetLocalizationService _aanslagBiljetLocalizationService;

        /// <summary>
        /// Captured once at construction; SetUiCulture always returns to this value, not to
        /// whatever the UI culture happens to be at print time.
        /// </summary>
        private CultureInfo CurrentUiCulture { get; set; }
        /// <summary>
        /// Starts as the UI culture, so calling SetPrintCulture before any SetPrintLanguage leaves
        /// the texts in the UI language.
        /// </summary>
        private CultureInfo PrintLanguageCulture { get; set; }

        public PrintoutLocalizationService(IAanslagBiljetLocalizationService aanslagBiljetLocalizationService)
        {
            _aanslagBiljetLocalizationService = aanslagBiljetLocalizationService;

            CurrentUiCulture = CultureInfo.CurrentUICulture;
            PrintLanguageCulture = CultureInfo.CurrentUICulture;
        }

        public void SetPrintLanguage(PrintLanguage language)
        {
            // Only records the culture; texts do not change until SetPrintCulture is called.
            PrintLanguageCulture = PrintLanguageUtils.GetCultureFromPrintLanguage(language);
        }

        public CultureInfo GetPrintCulture()
        {
            return PrintLanguageCulture;
        }

        public void SetPrintCulture()
        {
            SetCulture(PrintLanguageCulture);
        }

        public void SetUiCulture()
        {
            SetCulture(CurrentUiCulture);
        }

        public void SetCulture(CultureInfo culture)
        {
            // The aanslagbiljet service gets the culture as its default, alongside the resource
            // classes below.
            _aanslagBiljetLocalizationService.SetDefaultCulture(culture);

            // SPECIFIEK printen
            BiztaxTypedDimensions.Culture = culture;
            AanslagBiljetTranslations.Culture = culture;
            BiztaxGegevensTxt.Culture = culture;
            ColumnHeadersTxt.Culture = culture;
            
            InvesteringsReserveTxt.Culture = culture;
            Velrorel.Core.Resources.Translations.Vennootschappen.Messages.Culture = culture;
            OndernemingsGegevensTxt.Culture = culture;
            VenbBerekeningRubriekenTxt.Culture = culture;

            // Resource classes of the individual aangifte forms; a form class not listed here
            // keeps its previous culture while printing.
            Aangifte2751ATxt_g.Culture = culture;
            Aangifte2752A1Txt_g.Culture = culture;
            Aangifte2765ATxt_g.Culture = culture;
            Aangifte2751ATxt_g.Culture = culture;
            Aangifte2752A1Txt_g.Culture = culture;
            Aangifte2765ATxt_g.Culture = culture;
            Aangifte275ATxt_g.Culture = culture;
            Aangifte2043Txt_g.Culture = culture;
            Aangifte275BTxt_g.Culture = culture;
            Aangifte275KTxt_g.Culture = culture;
            Aangifte276KTxt_g.Culture = culture;
            Aangifte276NTxt_g.Culture = culture;
            Aangifte276PTxt_g.Culture = culture;
            Aangifte275CTxt_g.Culture = culture;
            Aangifte275FTxt_g.Culture = culture;
            Aangifte275PTxt_g.Culture = culture;
            Aangifte328KTxt_g.Culture = culture;
            Aangifte328LTxt_g.Culture = culture;
            Aangifte275RTxt_g.Culture = culture;
            Aangifte275UTxt_g.Culture = culture;
            Aangifte275WTxt_g.Culture = culture;
            Aangifte276W1Txt_g.Culture = culture;
            Aangifte276W2Txt_g.Culture = culture;
            Aangifte276TTxt_g.Culture = culture;
            Aangifte276W3Txt_g.Culture = culture;
            Aangifte276W4Txt_g.Culture = culture;

            // que pour les printouts
            TextResource.Culture = culture;
            InlineResource.Culture = culture;
            DvvResource.Culture = culture;
            BoolTranslations.Culture = culture;

            // Enum labels on the printouts follow the same culture as the resource texts.
            EnumTranslationHelper.Culture = culture;
        }
    }
}
