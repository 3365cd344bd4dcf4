/*
 * View model for one row of an aangifte document table. It exposes the entry's layout values
 * (border, column span and margin) and reacts to user actions on the row. Detail and bijlage
 * requests are published on the UI thread through the event aggregator, carrying the entry's first
 * valid rubriek id. Pressing the rubriek number either goes straight to Taxwin or first shows an
 * info dialog inside the shared tool window, depending on a setting. Children and Contexts hold
 * the nested rows and the per-context rubriek view models for the view.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Events;
using Velrorel.Biztax.ViewModels.Taxwin;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using Velrorel.Core.WPF.Windows.ViewModels;
using WelmeNex.Velrorel.Utility.LiteratuurLinks;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.ViewModels.Aangifte
{
    public class AangifteDocumentTableEntryViewModel : Screen, IAangifteDocumentTableEntryViewModel
    {
        private readonly IVelrorelToolWindowViewModel _velrorelToolWindowViewModel;
        private readonly IInfoOverTaxwinViewModel _infoOverTaxwinViewModel;
        private readonly ITaxwinService _taxwinService;
        private readonly IWindowManager _windowManager;
        private readonly ISettingsHelper _settingsHelper;
        public IEventAggregator EventAggregator { get; set; }

        /// <summary>
        /// Set once by SetNoHorizontalBorder and never cleared, so a row that loses its border
        /// keeps it off.
        /// </summary>
        private bool _noHorizontalBorder;
        private string _titleResourceId;
        private string _titleResource;
        private bool _showTaxwinInfo;

        public string TitleResource
        {
            get
            {
                return _titleResource;
            }
            set
            {
                if (value == _titleResource) return;
                _titleResource = value;
                NotifyOfPropertyChange(() => TitleResource);
            }
        }

        public void SetNoHorizontalBorder()
        {
            _noHorizontalBorder = true;
            // Raises a change for HasBorder because that property is computed and has no setter of
            // its own to notify.
            NotifyOfPropertyChange(() => HasBorder);
        }

        public bool HasBorder
        {
            get
            {
                // Only Title and SubSection rows get a border; a row with no entry, or one
                // suppressed by SetNoHorizontalBorder, has none.
                if (_noHorizontalBorder) return false;
                else if( DocumentEntry == null ) return false;
                return DocumentEntry.TextStyle == TextStyles.Title || DocumentEntry.TextStyle == TextStyles.SubSection;                
            }
        }

        public AangifteDocumentTableEntry DocumentEntry { get; set; }

        public string TitleResourceId
        {
            get
            {
                return _titleResourceId;
            }
            set
            {
                _titleResourceId = value;
                NotifyOfPropertyChange(() => TitleResourceId);
            }
        }

        public int DescriptionColumnSpan
        {
            get
            {
                // A row without rubriek ids lets its description span four columns; a row with
                // rubriek ids gives it one column.
                return DocumentEntry.HasRubriekIds ? 1 : 4;
            }
        }

        public bool HasOldRubriekNummers
        {
            get
            {
                return !string.IsNullOrEmpty(DocumentEntry.OldRubriekNummers);
            }
        }

        public bool HasConceptRubriekNummer
        {
            get
            {
                return !string.IsNullOrEmpty(DocumentEntry.ConceptRubriekNummer);
            }
        }

        public Thickness DescriptionMargin { get; set; }
        public IList<IRubriekViewModel> Contexts { get; set; }
        public IList<IAangifteDocumentTableEntryViewModel> Children { get; set; }

        /// <summary>
        /// Only eventAggregator and windowManager are checked for null; the other services are
        /// stored unchecked.
        /// </summary>
        public AangifteDocumentTableEntryViewModel(IEventAggregator eventAggregator, IVelrorelToolWindowViewModel velrorelToolWindowViewModel, IInfoOverTaxwinViewModel infoOverTaxwinViewModel, ITaxwinService taxwinService, IWindowManager windowManager, ISettingsHelper settingsHelper)
        {
            if ( eventAggregator == null ) throw new ArgumentNullException("eventAggregator");
            if (windowManager == null) throw new ArgumentNullException("windowManager");

            EventAggregator = eventAggregator;
            _velrorelToolWindowViewModel = velrorelToolWindowViewModel;
            _infoOverTaxwinViewModel = infoOverTaxwinViewModel;
            _taxwinService = taxwinService;
            _windowManager = windowManager;
            _settingsHelper = settingsHelper;
        }

        public void DetailRequested()
        {
            // Rows without rubriek ids publish nothing. Otherwise only the first valid id is sent,
            // so listeners see a single rubriek even when the row has several.
            if( DocumentEntry != null && DocumentEntry.HasRubriekIds )
                EventAggregator.PublishOnUIThread(new DetailsForRubriekRequestedEvent(DocumentEntry.GetFirstValidRubriekId()));
        }

        public void BijlageRequested()
        {
            if (DocumentEntry != null && DocumentEntry.HasRubriekIds)
                EventAggregator.PublishOnUIThread(new BijlageForRubriekRequestedEvent(DocumentEntry.GetFirstValidRubriekId()));
        }

        public bool ShowTaxwinInfo
        {
            get
            {
                return _showTaxwinInfo;
            }
            set
            {
                if (value == _showTaxwinInfo) return;
                _showTaxwinInfo = value;
                NotifyOfPropertyChange(() => ShowTaxwinInfo);
            }
        }

        public void RubriekNummerPressed()
        {
            // Pressing the number does nothing unless ShowTaxwinInfo is set.
            if (ShowTaxwinInfo) {
                // When this setting is on, the info view is loaded into the tool window and shown
                // modally at 600 by 420. When it is off, the press navigates to Taxwin directly.
                if (_settingsHelper.IsShowLexfinInfo())
                {
                    _velrorelToolWindowViewModel.Set(Velrorel.Core.Resources.Translations.Vennootschappen.Taxwin.InfoOverTaxwinTranslations.Taxwin, _infoOverTaxwinViewModel);
                    var result = _windowManager.ShowDialog(
                        _velrorelToolWindowViewModel, null, new Dictionary<string, object>() { { "Width", 600 }, { "Height", 420 } });
                    // A null dialog result leads to no action. Otherwise the option chosen in the
                    // info view picks between navigating and contacting, and any other option does
                    // nothing.
                    if (result != null)
                    {
                        switch (_infoOverTaxwinViewModel.TaxwinOptions)
                        {
                            case TaxwinOptions.BrowseToRubriekInfo:
                                NavigateToTaxwin();
                                break;
                            case TaxwinOptions.Contact:
                                ContactVelrorel();
                                break;
                        }
                    }
                }
                else {
                    NavigateToTaxwin();
                }
            }

        }

        private void ContactVelrorel()
        {
            // Formats the translated contact text with no arguments and opens the result in the
            // browser.
            var webAdress = string.Format(Velrorel.Core.Resources.Translations.Vennootschappen.Taxwin.InfoOverTaxwinTranslations.ContactVelrorel);
            try 
            { ExternalProgram.StartInBrowser(webAdress); }
            catch (Exception) // url cannot be launched
            { }
        }

        private void NavigateToTaxwin()
        {
            var rubriekNummer = DocumentEntry.ConceptRubriekNummer;
            if (!string.IsNullOrEmpty(rubriekNummer))
            {
                // Only the text before the first space is passed on: a concept number "1234 x"
                // becomes "1234". An entry without a concept number does nothing.
                _taxwinService.GoToTaxwin(rubriekNummer.Split(' ')[0]);
            }
        }
    }
}
