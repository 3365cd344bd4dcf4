/*
 * Backs the print dialog: it holds the printout selection, the chosen print language and the
 * colour palette, and passes them to the print service. The selection object comes from a factory
 * and is observed. Changes to its Beknopt and BiztaxAangifte flags are kept opposite, and these
 * changes, like changes of AfdrukTaal, rerun CheckLimitedLanguageConstraints. That check sets
 * LimitedLanguage and so CanPrint. OnViewLoaded loads language and palette from the settings
 * helper, and Print saves the bijlagen choice and palette around the print call before closing the
 * dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.ViewModels;
using Velrorel.Core.WPF.Windows.ViewModels;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.PdfPrinting.Palettes;
using Velrorel.Printing;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Rpb.ViewModels
{
    public class AfdrukkenViewModel : ToolWindowContentScreen, IAfdrukkenViewModel
    {
        private readonly IPrintService _printService;
        private readonly ISettingsHelper _settingsHelper;
        private string _afdrukTaal;
        private bool _limitedLanguage;
        private PrintPalettes _printKleuren;
        /// <summary>
        /// Mirrors Beknopt: extra bijlagen can only be chosen for the short printout.
        /// </summary>
        private bool _isExtraBijlagenMogelijk;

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

        public PrintPalettes PrintKleuren
        {
            get { return _printKleuren; }
            set
            {
                if (value == _printKleuren) return;
                _printKleuren = value;
                NotifyOfPropertyChange(() => PrintKleuren);
                // The two radio-button properties are derived from PrintKleuren, so both are
                // raised whenever the palette changes.
                NotifyOfPropertyChange(() => IsKleurAfdrukSelected);
                NotifyOfPropertyChange(() => IsZwartWitAfdrukSelected);
            }
        }

        //Radiobuttons
        public bool IsKleurAfdrukSelected
        {
            get { return PrintKleuren == PrintPalettes.Color; }
            // Clearing one radio button selects the other palette, so the two stay opposite.
            set { PrintKleuren = value ? PrintPalettes.Color : PrintPalettes.BlackAndWhite; }
        }

        public bool IsZwartWitAfdrukSelected
        {
            get { return PrintKleuren == PrintPalettes.BlackAndWhite; }
            set { PrintKleuren = value ? PrintPalettes.BlackAndWhite : PrintPalettes.Color; }
        }


        public bool IsBiztaxEnabled { get { return WelmeNex.Velrorel.Utility.GlobalSettings.Default.IsBiztaxEnabled(); } }

        public IList<string> AfdrukTalen { get; private set; }

        public string AfdrukTaal
        {
            get { return _afdrukTaal; }
            // Raises a notification on every set, even when the value is unchanged, and each
            // notification reruns the language constraint check through
            // AfdrukkenViewModelPropertyChanged.
            set { _afdrukTaal = value; this.NotifyOfPropertyChange("AfdrukTaal"); }
        }

        public void CheckLimitedLanguageConstraints()
        {
            // An index greater than 1 holds only for the third entry, Messages.TaalDuits. Dutch at
            // index 0, French at index 1 and a value not in the list (index -1) all give false.
            bool isNotNl = AfdrukTalen.IndexOf(AfdrukTaal) > 1;
            bool containsBijlagesQXmlTECbestanden = PrintoutSelectie.IngevuldeBijlagen || PrintoutSelectie.VerworpenUitgaven || PrintoutSelectie.BiztaxGegevens; //Alle volgende zijn geblokkeerd als we een limited language hebben, de checkbox is dan zichtbaar wel disabled
            // Example: with TaalDuits, Beknopt true and IngevuldeBijlagen true, the result is true
            // and CanPrint turns false. With TaalFrans the result is false whatever is selected.
            // The & evaluates both operands but gives the same value as &&.
            LimitedLanguage = isNotNl && ((PrintoutSelectie.Beknopt & containsBijlagesQXmlTECbestanden) || PrintoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk);
        }

        public bool LimitedLanguage
        {
            get { return _limitedLanguage; }
            set
            {
                _limitedLanguage = value;
                NotifyOfPropertyChange(() => LimitedLanguage);
                // CanPrint is derived from LimitedLanguage, so it is raised here to refresh the
                // print button.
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

            // Beknopt starts on, which allows extra bijlagen; the bijlagen choice is taken from
            // the saved setting.
            var printoutSelectie = printoutSelectieFactory.Create();
            printoutSelectie.Beknopt = true;
            printoutSelectie.IngevuldeBijlagen = _settingsHelper.IsPrintBijlagenV();
            printoutSelectie.IsBiztaxEnabled = IsBiztaxEnabled;
            IsExtraBijlagenMogelijk = printoutSelectie.Beknopt;
            PrintoutSelectie = printoutSelectie;
            AfdrukTalen = new List<string> { Messages.TaalNederlands, Messages.TaalFrans, Messages.TaalDuits };
            // Starts on Dutch; OnViewLoaded then replaces it with the language from the settings.
            AfdrukTaal = AfdrukTalen.First();

            this.PropertyChanged += AfdrukkenViewModelPropertyChanged;

            // Keeps Beknopt and BiztaxAangifte opposite, so switching one sets the other to its
            // inverse. Any property change of the selection reruns the language check.
            PrintoutSelectie.PropertyChanged += (sender, args) =>
                {
                    switch (args.PropertyName)
                    {
                        case "BiztaxAangifte":
                            printoutSelectie.Beknopt = !PrintoutSelectie.BiztaxAangifte;
                            break;
                        case "Beknopt":
                            printoutSelectie.BiztaxAangifte = !PrintoutSelectie.Beknopt;
                            IsExtraBijlagenMogelijk = printoutSelectie.Beknopt;
                            break;
                        default:
                            break;
                    }
                    CheckLimitedLanguageConstraints();
                };
        }

        protected override void OnViewLoaded(object view)
        {
            // Any language other than Dutch maps to French here, and the assignment also triggers
            // the constraint check.
            AfdrukTaal = _settingsHelper.GetLanguage() == Languages.Dutch ? Messages.TaalNederlands : Messages.TaalFrans;
            PrintKleuren = _settingsHelper.GetPrintPallet();
            base.OnViewLoaded(view);
        }

        private void AfdrukkenViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AfdrukTaal")
            {
                CheckLimitedLanguageConstraints();
            }
        }

        /// <summary>
        /// Maps the displayed language name held in AfdrukTaal to a PrintLanguage; a name that
        /// matches none of the three checks falls back to Dutch.
        /// </summary>
        private PrintLanguage GetAfdrukTaal(string taal)
        {
            if (AfdrukTaal == Messages.TaalFrans) return PrintLanguage.French;
            else if (AfdrukTaal == Messages.TaalDuits) return PrintLanguage.German;
            else if (AfdrukTaal == Messages.TaalEngels) return PrintLanguage.English;
            else return PrintLanguage.Dutch;
        }

        public void Cancel()
        {
            TryClose(false);
        }

        public void Print()
        {
            // Settings are saved before printing, so they are kept even if the print call throws,
            // and saved again afterwards.
            SaveSettings();
            var taal = GetAfdrukTaal(AfdrukTaal);
            _printService.Print(PrintoutSelectie, taal);
            SaveSettings();

            // Closing with true reports a confirmed dialog to the caller.
            TryClose(true);
        }

        public void SaveSettings()
        {
            _settingsHelper.SetPrintBijlagenV(PrintoutSelectie.IngevuldeBijlagen);
            _settingsHelper.SetPrintKleur(PrintKleuren);
        }
    }

}
