using System;
using Velrorel.Biztax.ViewModels.AanslagBiljet.Entries;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Creation.Factories.AanslagBiljetEntryViewModelFactories
{
    /// <summary>
    /// Picks the view model that shows an entry by the kind of entry: a rate with an interval, a
    /// base with a rate, a base alone, a result with a sign-dependent text, a tax, a description
    /// line, or else a plain rubriek of the return. A description with text is a heading inside
    /// its section; an empty one is a blank line.
    /// </summary>
    public class AanslagBiljetEntryViewModelFactory : IAanslagBiljetEntryViewModelFactory
    {
        private readonly IFactory<IAanslagBiljetEntryBasisTariefMetIntervalViewModel> _metIntervalFactory;
        private readonly IFactory<IAanslagBiljetEntryMetBasisTariefViewModel> _metBasisTariefFactory;
        private readonly IFactory<IAanslagBiljetEntryBasisZonderTariefViewModel> _basisZonderTariefFactory;
        private readonly IFactory<IAanslagBiljetEntryMetPredicateAndAbsViewModel> _metPredicateAndAbsFactory;
        private readonly IFactory<IAanslagBiljetEntryBelastingViewModel> _belastingFactory;
        private readonly IFactory<IAanslagBiljetEntryDescriptionViewModel> _descriptionFactory;
        private readonly IFactory<IAanslagBiljetEntrySectionDescriptionViewModel> _sectionDescriptionFactory;
        private readonly IFactory<IAanslagBiljetEntryAangifteViewModel> _aangifteFactory;

        public AanslagBiljetEntryViewModelFactory(
            IFactory<IAanslagBiljetEntryBasisTariefMetIntervalViewModel> metIntervalFactory,
            IFactory<IAanslagBiljetEntryMetBasisTariefViewModel> metBasisTariefFactory,
            IFactory<IAanslagBiljetEntryBasisZonderTariefViewModel> basisZonderTariefFactory,
            IFactory<IAanslagBiljetEntryMetPredicateAndAbsViewModel> metPredicateAndAbsFactory,
            IFactory<IAanslagBiljetEntryBelastingViewModel> belastingFactory,
            IFactory<IAanslagBiljetEntryDescriptionViewModel> descriptionFactory,
            IFactory<IAanslagBiljetEntrySectionDescriptionViewModel> sectionDescriptionFactory,
            IFactory<IAanslagBiljetEntryAangifteViewModel> aangifteFactory)
        {
            _metIntervalFactory = metIntervalFactory;
            _metBasisTariefFactory = metBasisTariefFactory;
            _basisZonderTariefFactory = basisZonderTariefFactory;
            _metPredicateAndAbsFactory = metPredicateAndAbsFactory;
            _belastingFactory = belastingFactory;
            _descriptionFactory = descriptionFactory;
            _sectionDescriptionFactory = sectionDescriptionFactory;
            _aangifteFactory = aangifteFactory;
        }

        public IAanslagBiljetEntryBaseViewModel Create(IAanslagBiljetEntry entry)
        {
            if (entry == null) throw new ArgumentNullException("entry");

            IAanslagBiljetEntryBaseViewModel viewModel;
            // The interval entry is also a base-and-rate entry, so it is tested first.
            if (entry is IAanslagBiljetEntryBasisTariefMetInterval)
                viewModel = _metIntervalFactory.Create();
            else if (entry is IAanslagBiljetEntryBasisTarief)
                viewModel = _metBasisTariefFactory.Create();
            else if (entry is IAanslagBiljetEntryBasisZonderTarief)
                viewModel = _basisZonderTariefFactory.Create();
            else if (entry is IAanslagBiljetEntryMetPredicateAndAbs)
                viewModel = _metPredicateAndAbsFactory.Create();
            else if (entry is IAanslagBiljetEntryBelasting)
                viewModel = _belastingFactory.Create();
            else if (entry is IAanslagBiljetEntryDescription)
                viewModel = string.IsNullOrEmpty(entry.DescriptionId)
                    ? _descriptionFactory.Create()
                    : _sectionDescriptionFactory.Create();
            else
                viewModel = _aangifteFactory.Create();

            viewModel.Set(entry);
            return viewModel;
        }
    }
}
