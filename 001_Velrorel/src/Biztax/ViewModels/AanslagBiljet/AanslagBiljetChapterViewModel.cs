/*
 * Caliburn screen for one chapter that holds its description, column headers, a result-chapter
 * flag and its section view models. All of these are set from outside through the public
 * properties or the two setter methods.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    public class AanslagBiljetChapterViewModel :
        Screen,
        IAanslagBiljetChapterViewModel
    {
        public IAanslagBiljetLocalizationService LocalizationService { get; set; }
        public string Description { get; set; }
        public bool HasDescription { get { return !String.IsNullOrEmpty(Description); } }

        public AanslagBiljetSectieColumnHeaders ColumnHeaders { get; set; }

        public bool IsResultaatChapter { get; set; }

        /// <summary>
        /// Stores the text the localization service returns for the given value, not the value
        /// itself, so HasDescription is true only when that text is non-empty.
        /// </summary>
        public void SetDescription(string description)
        {
            Description = LocalizationService.GetText(description);
        }

        public void SetColumnHeaders(AanslagBiljetSectieColumnHeaders columnHeaders)
        {
            ColumnHeaders = columnHeaders;
        }

        public IList<IAanslagBiljetSectieViewModel> Secties { get; set; }

        public AanslagBiljetChapterViewModel(IAanslagBiljetLocalizationService localizationService)
        {
            LocalizationService = localizationService;

            // Rejects a null service with ArgumentNullException.
            if (localizationService == null) throw new ArgumentNullException("localizationService");
        }
    }
}
