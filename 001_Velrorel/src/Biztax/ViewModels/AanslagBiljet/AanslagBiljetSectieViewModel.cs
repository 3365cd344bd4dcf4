/*
 * Caliburn screen for one section that holds its description, its column headers and the entry
 * view models shown under it. Everything is filled in from outside.
 */
using System;
using System.Collections.Generic;
using Caliburn.Micro;
using Velrorel.Biztax.Services;
using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet
{
    public class AanslagBiljetSectieViewModel :
        Screen,
        IAanslagBiljetSectieViewModel
    {
        public IAanslagBiljetLocalizationService LocalizationService { get; set; }
        public string Description { get; set; }
        public bool HasDescription { get { return !String.IsNullOrEmpty(Description); } }

        public AanslagBiljetSectieColumnHeaders ColumnHeaders { get; set; }

        /// <summary>
        /// Keeps the localization service's result for the given value; a null or empty result
        /// makes HasDescription false.
        /// </summary>
        public void SetDescription(string description)
        {
            Description = LocalizationService.GetText(description);
        }

        public IList<IAanslagBiljetEntryBaseViewModel> Entries { get; set; }

        public AanslagBiljetSectieViewModel(IAanslagBiljetLocalizationService localizationService)
        {
            LocalizationService = localizationService;

            // A null service raises ArgumentNullException.
            if (localizationService == null) throw new ArgumentNullException("localizationService");
        }
    }

}
