/*
 * Converts an assessment notice into a tree of view models for one of three screens. Each public
 * method gets a fresh screen view model from its injected factory and fills its chapter list
 * through CreateChapters. CreateChapters walks the chapters, then their sections, then their
 * entries, and each level is created by its own factory. A chapter's IsResultaatChapter flag is
 * copied down to every entry view model in its sections.
 */
using System.Collections.Generic;
using System.Linq;
using Velrorel.Biztax.Creation.Factories;
using Velrorel.Biztax.ViewModels.AanslagBiljet;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Creation.Builders.AanslagBiljetViewModelBuilders
{
    /// <summary>
    /// Turns the chapters of an assessment notice into chapter, section and entry view models, in
    /// the order of the notice, and puts them on the screen asked for.
    /// </summary>
    public class AanslagBiljetViewModelBuilder : IAanslagBiljetViewModelBuilder
    {
        /// <summary>
        /// One factory per level of the tree. The entry factory picks the view model type from the
        /// kind of entry it is given.
        /// </summary>
        private readonly IFactory<IAanslagBiljetViewModel> _aanslagBiljetVmFactory;
        private readonly IFactory<IAanslagBiljetVermeerderingViewModel> _vermeerderingVmFactory;
        private readonly IFactory<SamenstellingBelastbaarInkomenViewModel> _samenstellingVmFactory;
        private readonly IFactory<IAanslagBiljetChapterViewModel> _chapterVmFactory;
        private readonly IFactory<IAanslagBiljetSectieViewModel> _sectieVmFactory;
        private readonly IAanslagBiljetEntryViewModelFactory _entryVmFactory;

        public AanslagBiljetViewModelBuilder(
            IFactory<IAanslagBiljetViewModel> aanslagBiljetVmFactory,
            IFactory<IAanslagBiljetVermeerderingViewModel> vermeerderingVmFactory,
            IFactory<SamenstellingBelastbaarInkomenViewModel> samenstellingVmFactory,
            IFactory<IAanslagBiljetChapterViewModel> chapterVmFactory,
            IFactory<IAanslagBiljetSectieViewModel> sectieVmFactory,
            IAanslagBiljetEntryViewModelFactory entryVmFactory)
        {
            _aanslagBiljetVmFactory = aanslagBiljetVmFactory;
            _vermeerderingVmFactory = vermeerderingVmFactory;
            _samenstellingVmFactory = samenstellingVmFactory;
            _chapterVmFactory = chapterVmFactory;
            _sectieVmFactory = sectieVmFactory;
            _entryVmFactory = entryVmFactory;
        }

        /// <summary>
        /// Builds the same chapter tree as Create, but places it on the view model from the
        /// samenstelling factory. Each call builds a fresh view model.
        /// </summary>
        public SamenstellingBelastbaarInkomenViewModel CreateSamenstellingBelastbaarInkomen(IAanslagBiljet aanslagBiljet)
        {
            var viewModel = _samenstellingVmFactory.Create();
            viewModel.ChapterViewModels = CreateChapters(aanslagBiljet);
            return viewModel;
        }

        public IAanslagBiljetViewModel Create(IAanslagBiljet aanslagBiljet)
        {
            var viewModel = _aanslagBiljetVmFactory.Create();
            viewModel.ChapterViewModels = CreateChapters(aanslagBiljet);
            return viewModel;
        }

        /// <summary>
        /// Without a notice (no increase computed) there is no screen: null.
        /// </summary>
        public IAanslagBiljetVermeerderingViewModel CreateVermeerdering(IAanslagBiljet aanslagBiljet)
        {
            if (aanslagBiljet == null) return null;

            var viewModel = _vermeerderingVmFactory.Create();
            viewModel.ChapterViewModels = CreateChapters(aanslagBiljet);
            return viewModel;
        }

        private IList<IAanslagBiljetChapterViewModel> CreateChapters(IAanslagBiljet aanslagBiljet)
        {
            // A notice whose Chapters is null yields an empty list rather than an error. ToList
            // builds the chapter view models once, in the notice's order, instead of on every
            // enumeration.
            return (aanslagBiljet.Chapters ?? new List<IAanslagBiljetChapter>()).Select(CreateChapter).ToList();
        }

        private IAanslagBiljetChapterViewModel CreateChapter(IAanslagBiljetChapter chapter)
        {
            var chapterVm = _chapterVmFactory.Create();
            // The chapter's flag is copied here and also passed to CreateSectie, so every entry
            // view model in this chapter carries the same value.
            chapterVm.IsResultaatChapter = chapter.IsResultaatChapter;
            // The description is set only when the chapter has one; otherwise the view model keeps
            // whatever its factory gave it.
            if (chapter.HasDescription)
                chapterVm.SetDescription(chapter.Description);
            chapterVm.SetColumnHeaders(chapter.ColumnHeaders);
            // A null section list gives no sections and null sections are skipped. The remaining
            // sections keep their order.
            chapterVm.Secties = (chapter.Secties ?? new List<IAanslagBiljetSectie>())
                .Where(s => s != null)
                .Select(s => CreateSectie(s, chapter.IsResultaatChapter))
                .ToList();
            return chapterVm;
        }

        private IAanslagBiljetSectieViewModel CreateSectie(IAanslagBiljetSectie sectie, bool isResultaatChapter)
        {
            var sectieVm = _sectieVmFactory.Create();
            if (sectie.HasDescription)
                sectieVm.SetDescription(sectie.Description);
            sectieVm.Entries = (sectie.Entries ?? new List<IAanslagBiljetEntry>())
                .Select(e =>
                {
                    var entryVm = _entryVmFactory.Create(e);
                    // Assigned after the entry factory has created the view model, so every entry
                    // takes the flag of its chapter.
                    entryVm.IsResultaatChapter = isResultaatChapter;
                    return entryVm;
                })
                .ToList();
            return sectieVm;
        }
    }
}
