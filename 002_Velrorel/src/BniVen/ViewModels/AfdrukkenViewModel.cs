/*
 * Backs the print dialog. It holds a printout selection, a print language and a colour palette,
 * and keeps the selection's print modes mutually exclusive. It also blocks printing when the
 * chosen language cannot be combined with the chosen output. Changes to the selection and to
 * AfdrukTaal both lead to CheckLimitedLanguageConstraints, which sets LimitedLanguage and so
 * CanPrint. The constructor seeds defaults and OnViewLoaded then applies the stored language and
 * palette. Print saves the attachment and colour choices, passes the selection and a mapped
 * PrintLanguage to the print service, and closes the window with a true result.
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
using System.Linq.Expressions;


namespace Velrorel.BniVen.ViewModels
{
    public class AfdrukkenViewModel : ToolWindowContentScreen, IAfdrukkenViewModel
    {
        /// <summary>
        /// Receives the selection and the mapped language when Print runs.
        /// </summary>
        private readonly IPrintService _printService;
        /// <summary>
        /// Supplies the stored defaults (attachments flag, language, palette) and receives
        /// SaveSettings. The constructor reads from it straight away, so it must be supplied.
        /// </summary>
        private readonly Velrorel.Biztax.Entities.ISettingsHelper _settingsHelper;

        private string _afdrukTaal;
        public IPrintoutSelectie PrintoutSelectie { get; private set; }

        private bool _limitedLanguage;
        private PrintPalettes _printKleuren;
        private bool _isExtraBijlagenMogelijk;
        private bool _isKeuzeAfdrukVerworpenUitgave;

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

        /// <summary>
        /// The two radio-style booleans below are computed from this value, so the setter also
        /// raises change notifications for them. Without that, a bound view would keep showing the
        /// old colour choice.
        /// </summary>
        public PrintPalettes PrintKleuren
        {
            get { return _printKleuren; }
            set
            {
                if (value == _printKleuren) return;
                _printKleuren = value;
                NotifyOfPropertyChange(() => PrintKleuren);
                NotifyOfPropertyChange(() => IsKleurAfdrukSelected);
                NotifyOfPropertyChange(() => IsZwartWitAfdrukSelected);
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

        /// <summary>
        /// Setting false selects black-and-white rather than leaving the palette alone, so
        /// unchecking one option always checks the other. Only Color and BlackAndWhite are tested;
        /// any other palette value makes both this and IsZwartWitAfdrukSelected false.
        /// </summary>
        public bool IsKleurAfdrukSelected
        {
            get
            {
                return PrintKleuren == PrintPalettes.Color;
            }
            set
            {
                PrintKleuren = value ? PrintPalettes.Color : PrintPalettes.BlackAndWhite;
            }
        }




        /// <summary>
        /// Mirror of IsKleurAfdrukSelected: true maps to BlackAndWhite and false maps to Color.
        /// </summary>
        public bool IsZwartWitAfdrukSelected
        {
            get
            {
                return PrintKleuren == PrintPalettes.BlackAndWhite;
            }
            set
            {
                PrintKleuren = value ? PrintPalettes.BlackAndWhite : PrintPalettes.Color;
            }
        }

        public bool IsBiztaxEnabled { get { return GlobalSettings.Default.IsBiztaxEnabled(); } }
      
        public IList<string> AfdrukTalen { get; private set; }

        /// <summary>
        /// There is no equality check, so every assignment, even of the same text, raises the
        /// change. AfdrukkenViewModelPropertyChanged turns that change into a new constraint check.
        /// </summary>
        public string AfdrukTaal
        {
            get
            {
                return _afdrukTaal;
            }
            set
            {
                _afdrukTaal = value;
                NotifyOfPropertyChange("AfdrukTaal");
            }
        }
      
        /// <summary>
        /// Needs both AfdrukTalen and PrintoutSelectie to be set, so it can only run once the
        /// constructor has filled both of them.
        /// </summary>
        public void CheckLimitedLanguageConstraints()
        {
            // True only for the entry at index 2, which is Messages.TaalDuits in the list built by
            // the constructor. French at index 1 and a text missing from the list (-1) both give
            // false.
            bool isNietNederlands = AfdrukTalen.IndexOf(AfdrukTaal) > 1;
            // The double negation reduces to IngevuldeBijlagen or VerworpenUitgaven or
            // BiztaxGegevens.
            bool isBijlagenPrint = !(!PrintoutSelectie.IngevuldeBijlagen && !PrintoutSelectie.VerworpenUitgaven) || PrintoutSelectie.BiztaxGegevens;
            // Example: German with Beknopt and IngevuldeBijlagen set gives LimitedLanguage true
            // and CanPrint false. The same selection in French gives false, and so does German
            // with only VerworpenUitgavenAlsKeuzeAfdruk set to false and Beknopt off.
            LimitedLanguage = isNietNederlands && (PrintoutSelectie.Beknopt && isBijlagenPrint || PrintoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk);
        }

        /// <summary>
        /// The setter has no equality check and always also notifies CanPrint, which is derived
        /// from this flag.
        /// </summary>
        public bool LimitedLanguage
        {
            get { return _limitedLanguage; }
            set
            {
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

            var printoutSelectie = printoutSelectieFactory.Create();
            printoutSelectie.Beknopt = true;
            // The concise printout is the starting mode, and the attached-documents flag comes
            // from the stored setting.
            printoutSelectie.IngevuldeBijlagen = _settingsHelper.IsPrintBijlagenV();
            printoutSelectie.IsBiztaxEnabled = IsBiztaxEnabled;
            
            // Extra attachments are offered exactly when the concise mode is on, which matches the
            // rule in the Beknopt case of the handler below.
            IsExtraBijlagenMogelijk = printoutSelectie.Beknopt;

            PrintoutSelectie = printoutSelectie;


            AfdrukTalen = new List<string> { Messages.TaalNederlands, Messages.TaalFrans, Messages.TaalDuits };
            // Dutch is the initial language. This assignment runs before either handler is
            // attached, so no constraint check happens yet. OnViewLoaded later replaces it with
            // the stored language.
            AfdrukTaal = AfdrukTalen.First();
           

            // Both handlers are attached only after all state is filled, so they never see a null
            // PrintoutSelectie or AfdrukTalen.
            PropertyChanged += AfdrukkenViewModelPropertyChanged;
            // Keeps BiztaxAangifte, Beknopt and VerworpenUitgavenAlsKeuzeAfdruk mutually
            // exclusive: switching one on switches the other two off. It also sets whether extra
            // attachments and the rejected-expenses choice are offered. Each case acts only when
            // its flag became true, so the flags it clears never start another reset. Example:
            // turning on VerworpenUitgavenAlsKeuzeAfdruk clears Beknopt and BiztaxAangifte, hides
            // extra attachments and shows the rejected-expenses option.
            PrintoutSelectie.PropertyChanged += (sender, args) =>
                                                    {
                                                        switch (args.PropertyName)
                                                        {
                                                            case "BiztaxAangifte":
                                                                if (PrintoutSelectie.BiztaxAangifte)
                                                                {
                                                                    printoutSelectie.Beknopt = false;
                                                                    printoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk = false;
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
                                                            default:
                                                                break;
                                                        }
                                                        // Runs after every selection change, including
                                                        // properties not named in the switch. This matters
                                                        // because the attachment and Biztax data flags also
                                                        // feed the language check.
                                                        CheckLimitedLanguageConstraints();
                                                    };
        }

        protected override void OnViewLoaded(object view)
        {
            // Only Dutch or French can come from the settings here; any stored language other than
            // Dutch yields French. The assignment raises the AfdrukTaal change and so re-checks
            // the language constraints.
            AfdrukTaal = _settingsHelper.GetLanguage() == Languages.Dutch ? Messages.TaalNederlands : Messages.TaalFrans;
            // Assigning through PrintKleuren also refreshes both colour radio properties.
            PrintKleuren = _settingsHelper.GetPrintPallet();
            base.OnViewLoaded(view);
        }

        /// <summary>
        /// Reacts only to AfdrukTaal. Changes to the selection itself are handled by the lambda in
        /// the constructor.
        /// </summary>
        void AfdrukkenViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AfdrukTaal")
            {
                CheckLimitedLanguageConstraints();
            }
        }

        /// <summary>
        /// Reads the AfdrukTaal property rather than the taal argument and compares it with the
        /// translated display strings. Any text that matches none of French, German or English,
        /// including Dutch, maps to PrintLanguage.Dutch.
        /// </summary>
        private PrintLanguage GetAfdrukTaal(string taal)
        {
            if (AfdrukTaal == Messages.TaalFrans) return PrintLanguage.French;
            else
                if (AfdrukTaal == Messages.TaalDuits) return PrintLanguage.German;
                else
                    if (AfdrukTaal == Messages.TaalEngels) return PrintLanguage.English;

            return PrintLanguage.Dutch;
        }

        public void Cancel()
        {
            // Closes with a false result, so the caller can tell a cancelled dialog from a printed
            // one.
            TryClose(false);
        }

        public void Print()
        {
            // Settings are written before the print call, so they persist even if printing throws,
            // and they are written again afterwards. The window closes with true only after the
            // print service returns.
            SaveSettings();
            var taal = GetAfdrukTaal(AfdrukTaal);
            _printService.Print(PrintoutSelectie, taal);
            SaveSettings();
            TryClose(true);
        }

        /// <summary>
        /// Persists only the attachment flag and the palette; the print language is not stored
        /// here.
        /// </summary>
        public void SaveSettings()
        {
            _settingsHelper.SetPrintBijlagenV(PrintoutSelectie.IngevuldeBijlagen);
            _settingsHelper.SetPrintKleur(PrintKleuren);
        }
    }
}
