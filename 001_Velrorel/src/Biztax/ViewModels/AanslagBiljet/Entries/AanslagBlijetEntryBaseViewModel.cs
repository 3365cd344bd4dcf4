/*
 * Base for aanslagbiljet row view models. Callers use Set, which rejects null and assigns
 * Description from the entry, using either the custom text as is or its localized DescriptionId.
 * Set then calls the subclass SetEntry. Because SetEntry runs last, subclasses can overwrite
 * Description.
 */
using System;
using Caliburn.Micro;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.ViewModels.AanslagBiljet.Entries
{
    public abstract class AanslagBlijetEntryBaseViewModel : Screen, IAanslagBiljetEntryBaseViewModel
    {
        public IAanslagBiljetLocalizationService LocalizationService { get; set; }

        public abstract void SetEntry(IAanslagBiljetEntry entry);

        private string _description;
        public string Description
        {
            get { return _description; }
            set
            {
                _description = value;
                NotifyOfPropertyChange(() => Description);
            }
        }

        public bool IsResultaatChapter { get; set; }

        public void Set(IAanslagBiljetEntry entry)
        {
            if (entry == null) throw new ArgumentNullException("entry");

            // Custom descriptions are shown verbatim; otherwise DescriptionId is a key looked up
            // through LocalizationService.
            Description = entry.IsCustomDescription ? entry.DescriptionId : LocalizationService.GetText(entry.DescriptionId);
            SetEntry(entry);
        }

        protected AanslagBlijetEntryBaseViewModel(IAanslagBiljetLocalizationService localizationService)
        {
            if (localizationService == null) throw new ArgumentNullException("localizationService");

            LocalizationService = localizationService;
        }
    }
}
