/*
 * Backs the print dialog. It holds a printout selection, a print language and a colour choice, and
 * sends them to the print service. The constructor creates the selection and links its Beknopt and
 * BiztaxAangifte flags so that they stay opposites. Any change on the selection, and any change of
 * AfdrukTaal, reruns the language check that sets LimitedLanguage and, through it, CanPrint. When
 * the view loads, the language and colours come from the settings helper, and Print stores the
 * settings, prints and closes the dialog with a true result.
 */
using Velrorel.Biztax.Printing;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.ViewModels;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.Windows.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Velrorel.Biztax.Entities;
using Velrorel.PdfPrinting.Palettes;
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
        /// printService and printoutSelectieFactory are checked for null; the factory is used once
        /// here to create a new selection.
        /// </summary>
        public AfdrukkenViewModel(IPrintService printService, IFactory<IPrintoutSelectie> printoutSelectieFactory, ISettingsHelper settingsHelper)
        {
            if (printService == null) throw new ArgumentNullException("printService");
            if (printoutSelectieFactory == null) throw new ArgumentNullException("printoutSelectieFactory");

            _printService = printService;
            _settingsHelper = settingsHelper;

            IPrintoutSelectie printoutSelectie = printoutSelectieFactory.Create();
            // The selection starts in the short form, so IsExtraBijlagenMogelijk starts true.
            // Whether filled-in attachments are included comes from stored settings.
            printoutSelectie.Beknopt = true;
            printoutSelectie.IngevuldeBijlagen = _settingsHelper.IsPrintBijlagenV();
            printoutSelectie.IsBiztaxEnabled = IsBiztaxEnabled;

            IsExtraBijlagenMogelijk = printoutSelectie.Beknopt;

            PrintoutSelectie = printoutSelectie;

            AfdrukTalen = new List<string> { Messages.TaalNederlands, Messages.TaalFrans, Messages.TaalDuits };
            // The first entry (Dutch) holds until OnViewLoaded sets the language from the
            // settings.
            AfdrukTaal = AfdrukTalen.First();

            PropertyChanged += AfdrukkenViewModelPropertyChanged;
            // Choosing the Biztax return turns off the short form, and the reverse; the extra
            // attachments option follows Beknopt. Every property change on the selection, not only
            // these two, reruns the language check.
            PrintoutSelectie.PropertyChanged += (sender, args) =>
            {
                switch (args.PropertyName)
                {
                    case ("BiztaxAangifte"):
                        printoutSelectie.Beknopt = !PrintoutSelectie.BiztaxAangifte;
                        break;
                    case ("Beknopt"):
                        printoutSelectie.BiztaxAangifte = !PrintoutSelectie.Beknopt;
                        IsExtraBijlagenMogelijk = printoutSelectie.Beknopt;
                        break;
                }

                CheckLimitedLanguageConstraints();
            };
        }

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

        /// <summary>
        /// Setting the palette also notifies both bool properties, so both colour options refresh.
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

        /// <summary>
        /// Setting this to false selects black and white; IsZwartWitAfdrukSelected mirrors it the
        /// other way round.
        /// </summary>
        public bool IsKleurAfdrukSelected
        {
            get { return PrintKleuren == PrintPalettes.Color; }
            set { PrintKleuren = value ? PrintPalettes.Color : PrintPalettes.BlackAndWhite; }
        }

        public bool IsZwartWitAfdrukSelected
        {
            get { return PrintKleuren == PrintPalettes.BlackAndWhite; }
            set { PrintKleuren = value ? PrintPalettes.BlackAndWhite : PrintPalettes.Color; }
        }

        public bool IsBiztaxEnabled
        {
            get
            {
                return GlobalSettings.Default.IsBiztaxEnabled();
            }
        }

        public IList<string> AfdrukTalen { get; private set; }
        private bool _isExtraBijlagenMogelijk;

        public string AfdrukTaal
        {
            get { return _afdrukTaal; }
            set
            {
                _afdrukTaal = value;
                NotifyOfPropertyChange("AfdrukTaal");
            }
        }

        /// <summary>
        /// Sets LimitedLanguage, which blocks printing. isNotDutch is true only from the third list
        /// entry on (German), not for French at index 1. Example: German with Beknopt and
        /// IngevuldeBijlagen on gives true &amp;&amp; (true &amp;&amp; true) = true, so CanPrint
        /// becomes false. The same selection in Dutch gives false.
        /// </summary>
        public void CheckLimitedLanguageConstraints()
        {
            bool isNotDutch = AfdrukTalen.IndexOf(AfdrukTaal) > 1;
            // By De Morgan's law this equals IngevuldeBijlagen or VerworpenUitgaven or
            // BiztaxGegevens.
            bool someBijlagenPrinted = !(!PrintoutSelectie.IngevuldeBijlagen && !PrintoutSelectie.VerworpenUitgaven) 
                || PrintoutSelectie.BiztaxGegevens;

            LimitedLanguage =
                isNotDutch &&
                (PrintoutSelectie.Beknopt && someBijlagenPrinted || PrintoutSelectie.VerworpenUitgavenAlsKeuzeAfdruk);
        }

        public bool LimitedLanguage
        {
            get { return _limitedLanguage; }
            // Also raises CanPrint, which Caliburn uses as the guard for the Print action.
            set
            {
                _limitedLanguage = value;
                NotifyOfPropertyChange(() => LimitedLanguage);
                NotifyOfPropertyChange(() => CanPrint);
            }
        }

        public bool CanPrint { get { return !LimitedLanguage; } }

        protected override void OnViewLoaded(object view)
        {
            // Dutch settings select the Dutch entry; any other language selects French.
            AfdrukTaal = (_settingsHelper.GetLanguage() == Languages.Dutch) ? Messages.TaalNederlands : Messages.TaalFrans;
            PrintKleuren = _settingsHelper.GetPrintPallet();

            base.OnViewLoaded(view);
        }

        private void AfdrukkenViewModelPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "AfdrukTaal")
            {
                CheckLimitedLanguageConstraints();
            }
        }

        /// <summary>
        /// Maps the selected display name to a print language; a name that matches none falls back
        /// to Dutch.
        /// </summary>
        private Velrorel.Printing.PrintLanguage GetAfdrukTaal(string taal)
        {
            if (AfdrukTaal == Messages.TaalFrans) return Velrorel.Printing.PrintLanguage.French;
            if (AfdrukTaal == Messages.TaalDuits) return Velrorel.Printing.PrintLanguage.German;
            if (AfdrukTaal == Messages.TaalEngels) return Velrorel.Printing.PrintLanguage.English;
            return Velrorel.Printing.PrintLanguage.Dutch;
        }

        public void Cancel()
        {
            TryClose(false);
        }

        /// <summary>
        /// Stores the attachment and colour choices around the print call, then closes with a true
        /// result.
        /// </summary>
        public void Print()
        {
            SaveSettings();

            var taal = GetAfdrukTaal(AfdrukTaal);

            _printService.Print(PrintoutSelectie, taal);

            SaveSettings();

            TryClose(true);
        }

        public void SaveSettings()
        {
            // Only the filled-in attachments flag and the palette are stored; the language is not.
            _settingsHelper.SetPrintBijlagenV(PrintoutSelectie.IngevuldeBijlagen);
            _settingsHelper.SetPrintKleur(PrintKleuren);
        }
    }
}
