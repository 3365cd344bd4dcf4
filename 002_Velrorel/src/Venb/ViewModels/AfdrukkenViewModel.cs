/*
 * Backs the print dialog of a corporate tax dossier: which parts to print, the print language, and
 * colour or black and white. The print selection comes from a factory, and its change events drive
 * the mutual exclusion of printout kinds and the language check. Changes of AfdrukTaal on this
 * model run the same check. Language and palette are taken from the settings when the view loads.
 * Printing saves the annex and colour choices and hands the selection and language to the print
 * service.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.ViewModels;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing;
using WelmeNex.Velrorel.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Velrorel.Venb.ViewModels
{
    /// <summary>
    /// Print dialog of the Venb module: what to print, the language and colour or black and white.
    /// Printing is blocked while the chosen language cannot be used for the selected parts.
    /// </summary>
    public class AfdrukkenViewModel : ToolWindowContentScreen, IAfdrukkenViewModel
    {
        private readonly IPrintService _printService;
        private readonly Velrorel.Biztax.Entities.ISettingsHelper _settingsHelper;

        private string _afdrukTaal;
        private bool _limitedLanguage;
        private PrintPalettes _printKleuren;
        private bool _isExtraBijlagenMogelijk;
        private bool _isKeuzeAfdrukVerworpenUitgave;

        public IPrintoutSelectie PrintoutSelectie { get; private set; }

        public bool IsExtraBijlagenMogelijk
        {
            get { return _isExtraBijlagenMogelijk; }
            set
            {
                if (value.Equals(_isExtraBijlagenMogelijk)) return;
                _isExtraBijlagenMogelijk = value;
                NotifyOfPropertyChange(() => IsExtraBijlagenMogelijk);
            }
        }

        public bool IsKeuzeAfdrukVerworpenUitgave
        {
            get { return _isKeuzeAfdrukVerworpenUitgave; }
            set
            {
                if (value == _isKeuzeAfdrukVerworpenUitgave) return;
                _isKeuzeAfdrukVerworpenUitgave = value;
                NotifyOfPropertyChange(() => IsKeuzeAfdrukVerworpenUitgave);
            }
        }

        public PrintPalettes PrintKleuren
        {
            get { return _printKleuren; }
            set
            {
                if (value == _printKleuren) return;
                _printKleuren = value;
                NotifyOfPropertyChange(() => PrintKleuren);
                // The two radio-button properties derive from PrintKleuren, so they are raised
                // along with it.
                NotifyOfPropertyChange(() => IsKleurAfdrukSelected);
                NotifyOfPropertyChange(() => IsZwartWitAfdrukSelected);
            }
        }

        public bool IsKleurAfdrukSelected
        {
            get { return PrintKleuren == PrintPalettes.Color; }
            // Unchecking colour selects black and white and the other way round, so the two
            // options always stay opposite.
            set { PrintKleuren = value ? PrintPalettes.Color : PrintPalettes.BlackAndWhite; }
        }

        public bool IsZwartWitAfdrukSelected
        {
            get { return PrintKleuren == PrintPalettes.BlackAndWhite; }
            set { PrintKleuren = value ? PrintPalettes.BlackAndWhite : PrintPalettes.Color; }
        }

        public bool IsBiztaxEnabled { get { return GlobalSettings.Default.IsBiztaxEnabled(); } }

        public IList<string> AfdrukTalen { get; private set; }

        public string AfdrukTaal
        {
            get { return _afdrukTaal; }
            set
            {
                // There is no equality check: setting the same language still notifies, which
                // reruns the language check through the handler subscribed in the constructor.
                _afdrukTaal = value;
                NotifyOfPropertyChange("AfdrukTaal");
            }
        }

        /// <summary>
        /// German (index 2 of Dutch, French, German) is refused for a concise printout with annex
        /// parts and for the rejected expenses printed as a separate choice.
        /// </summary>
        public void CheckLimitedLanguageConstraints()
        {
            // IndexOf compares the displayed translated names, so only text equal to the German
            // entry reaches index 2.
            bool isNietNederlands = AfdrukTalen.IndexOf(AfdrukTaal) > 1;
            // Annex parts count as printed when filled annexes, rejected expenses or Biztax data
            // are selected.
            bool isBijlagenPrint = !(!PrintoutSelectie.IngevuldeBijlagen && !PrintoutSelectie.VerworpenUitgaven) || PrintoutSelectie.BiztaxGegevens;
            // For example, German with Beknopt and only IngevuldeBijlagen on gives true and blocks
            // printing. French (index 1) or text not in the list (index -1) never does.
            LimitedLanguage = isNietNederlands && (PrintoutSelectie.Beknopt && isBijlagenPrint || PrintoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk);
        }

        public bool LimitedLanguage
        {
            get { return _limitedLanguage; }
            set
            {
                // The setter always notifies, and CanPrint is raised with it because CanPrint is
                // its negation.
                _limitedLanguage = value;
                NotifyOfPropertyChange(() => LimitedLanguage);
                NotifyOfPropertyChange(() => CanPrint);
            }
        }

        public bool CanPrint { get { return !LimitedLanguage; } }

        public AfdrukkenViewModel(IPrintService printService, IFactory<IPrintoutSelectie> printoutSelectieFactory, Velrorel.Biztax.Entities.ISettingsHelper settingsHelper)
        {
            if (printService == null) throw new ArgumentNullException("printService");
            if (printoutSelectieFactory == null) throw new ArgumentNullException("printoutSelectieFactory");

            _printService = printService;
            _settingsHelper = settingsHelper;

            // The dialog opens on the concise printout, so the extra annexes start out possible.
            var printoutSelectie = printoutSelectieFactory.Create();
            // Filled annexes start from the choice stored by SaveSettings at the last print.
            printoutSelectie.Beknopt = true;
            printoutSelectie.IngevuldeBijlagen = _settingsHelper.IsPrintBijlagenV();
            printoutSelectie.IsBiztaxEnabled = IsBiztaxEnabled;
            IsExtraBijlagenMogelijk = printoutSelectie.Beknopt;
            PrintoutSelectie = printoutSelectie;

            AfdrukTalen = new List<string> { Messages.TaalNederlands, Messages.TaalFrans, Messages.TaalDuits };
            // Only a default: OnViewLoaded takes the language from the settings.
            AfdrukTaal = AfdrukTalen.First();

            // This is subscribed only after the default language is set, so the first language
            // check runs when OnViewLoaded sets the saved language.
            PropertyChanged += AfdrukkenViewModelPropertyChanged;
            // The concise printout, the Biztax return and the separate rejected expenses exclude
            // each other: switching one on switches the other two off.
            PrintoutSelectie.PropertyChanged += (sender, args) =>
            {
                switch (args.PropertyName)
                {
                    // Each case acts only when its option turns on. The options it switches off
                    // are set to false, so any nested notification for them matches no branch.
                    case "BiztaxAangifte":
                        if (PrintoutSelectie.BiztaxAangifte)
                        {
                            printoutSelectie.Beknopt = false;
                            printoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk = false;
                            // Extra annexes are possible only with the concise printout, and the
                            // separate rejected expenses choice only with its own printout kind.
                            IsExtraBijlagenMogelijk = false;
                            IsKeuzeAfdrukVerworpenUitgave = false;
                        }
                        break;
                    case "Beknopt":
                        if (PrintoutSelectie.Beknopt)
                        {
                            printoutSelectie.BiztaxAangifte = false;
                            printoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk = false;
                            IsExtraBijlagenMogelijk = true;
                            IsKeuzeAfdrukVerworpenUitgave = false;
                        }
                        break;
                    case "VerworpenUitgavenAlsKeuzeAfdruk":
                        if (PrintoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk)
                        {
                            printoutSelectie.Beknopt = false;
                            printoutSelectie.BiztaxAangifte = false;
                            IsExtraBijlagenMogelijk = false;
                            IsKeuzeAfdrukVerworpenUitgave = true;
                        }
                        break;
                }
                // This runs after every selection change, including ones the switch ignores, so
                // the block on German follows each tick.
                CheckLimitedLanguageConstraints();
            };
        }

        protected override void OnViewLoaded(object view)
        {
            // Only Dutch or French come from the settings; German is always chosen by hand.
            AfdrukTaal = _settingsHelper.GetLanguage() == Languages.Dutch ? Messages.TaalNederlands : Messages.TaalFrans;
            // The saved palette goes through the setter, so both radio buttons update.
            PrintKleuren = _settingsHelper.GetPrintPallet();
            base.OnViewLoaded(view);
        }

        void AfdrukkenViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AfdrukTaal")
            {
                CheckLimitedLanguageConstraints();
            }
        }

        /// <summary>
        /// Text that matches no known language prints in Dutch.
        /// </summary>
        private PrintLanguage GetAfdrukTaal()
        {
            // TaalEngels is not among AfdrukTalen, but text equal to it still maps to English.
            if (AfdrukTaal == Messages.TaalFrans) return PrintLanguage.French;
            if (AfdrukTaal == Messages.TaalDuits) return PrintLanguage.German;
            if (AfdrukTaal == Messages.TaalEngels) return PrintLanguage.English;
            return PrintLanguage.Dutch;
        }

        public void Cancel()
        {
            // False marks the dialog as cancelled, while Print closes with true.
            TryClose(false);
        }

        public void Print()
        {
            // Saved before and after printing, so the choice is kept even if printing throws.
            SaveSettings();
            _printService.Print(PrintoutSelectie, GetAfdrukTaal());
            SaveSettings();
            TryClose(true);
        }

        public void SaveSettings()
        {
            // The language is not stored here, so the next dialog again starts from the language
            // in the settings.
            _settingsHelper.SetPrintBijlagenV(PrintoutSelectie.IngevuldeBijlagen);
            _settingsHelper.SetPrintKleur(PrintKleuren);
        }
    }
}
