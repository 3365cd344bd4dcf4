/*
 * Turns an IAangifteDocument layout into a view-model tree: document, chapters, tables and nested
 * entries, each created by its injected factory and given a translated title. Build must run
 * before the Create methods, because it sets the resource manager, the Taxwin-info flag and a
 * fresh aangifte from the protocol, and those methods read all three. Each rubriek id in an entry
 * becomes an input-control view model for the matching rubriek of that aangifte. A table's column
 * headers follow its concept type.
 */
using System;
using System.Linq;
using System.Resources;
using System.Windows;
using Velrorel.Biztax.Domain.AangifteDocumentFactories;
using Velrorel.Biztax.ViewModels.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Concepts;
using Velrorel.Core.Dossier;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.WPF.Factories;
using Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Creation.Builders.AangifteDocumentViewModelBuilders
{
    public class AangifteDocumentViewModelBuilder : IAangifteDocumentViewModelBuilder
    {
        /// <summary>
        /// Set anew by every Build call and copied onto each chapter and entry view model.
        /// </summary>
        private bool _showTaxwinInfo = false;

        /// <summary>
        /// Aangifte created by Build from the protocol; every entry looks up its rubrieken here.
        /// </summary>
        private IAangifteMetConstraints _aangifte { get; set; }
        private IHoofdaangifteFactory _hoofdaangifteFactory { get; }
        public IFactory<IAangifteDocumentViewModel> AangifteDocumentViewModelFactory { get; set; }

        public IFactory<IAangifteDocumentChapterViewModel> AangifteDocumentChapterViewModelFactory { get; set; }

        public IFactory<IAangifteDocumentTableViewModel> AangifteDocumentTableViewModelFactory { get; set; }

        public IFactory<IAangifteDocumentTableEntryViewModel> AangifteDocumentTableEntryViewModelFactory { get; set; }

        public IVelrorelInputControlFromRubriekService VelrorelInputControlFromRubriekService { get; set; }

        /// <summary>
        /// Replaced by the caller's manager on each Build; GetResource reads all titles from it.
        /// </summary>
        public ResourceManager ResourceManager { get; private set; }
        public ResourceManager BiztaxDimensionsResourceManager { get; private set; }


        public AangifteDocumentViewModelBuilder(
            IFactory<IAangifteDocumentViewModel> aangifteDocumentViewModelFactory,
            IFactory<IAangifteDocumentChapterViewModel> aangifteDocumentChapterViewModelFactory,
            IFactory<IAangifteDocumentTableViewModel> aangifteDocumentTableViewModelFactory,
            IFactory<IAangifteDocumentTableEntryViewModel> aangifteDocumentTableEntryViewModelFactory,
            IVelrorelInputControlFromRubriekService velrorelInputControlFromRubriekService,
            IHoofdaangifteFactory hoofdaangifteFactory)
        {
            AangifteDocumentViewModelFactory =
                aangifteDocumentViewModelFactory ??
                throw new ArgumentNullException("aangifteDocumentViewModelFactory");
            AangifteDocumentChapterViewModelFactory = aangifteDocumentChapterViewModelFactory ??
                                                      throw new ArgumentNullException(
                                                          "aangifteDocumentChapterViewModelFactory");
            AangifteDocumentTableViewModelFactory = aangifteDocumentTableViewModelFactory ??
                                                    throw new ArgumentNullException(
                                                        "aangifteDocumentTableViewModelFactory");
            AangifteDocumentTableEntryViewModelFactory = aangifteDocumentTableEntryViewModelFactory ??
                                                         throw new ArgumentNullException(
                                                             "aangifteDocumentTableEntryViewModelFactory");
            VelrorelInputControlFromRubriekService = velrorelInputControlFromRubriekService ??
                                                   throw new ArgumentNullException(
                                                       "velrorelInputControlFromRubriekService");
            _hoofdaangifteFactory = hoofdaangifteFactory;

            BiztaxDimensionsResourceManager = BiztaxTypedDimensions.ResourceManager;
        }

        /// <summary>
        /// Numeric ids are looked up with an "r" prefix and non-numeric ids as they are. Because
        /// the id is parsed first, "1405" reads key "r1405" and "012" reads "r12".
        /// </summary>
        private string GetResource(string id)
        {
            if (int.TryParse(id, out int number))
            {
                return ResourceManager.GetString($"r{number}");
            }

            return ResourceManager.GetString(id);
        }

        /// <summary>
        /// Taxwin info is shown only when the language setting is Dutch and the module is Venb or
        /// BniVen; any other language or module hides it.
        /// </summary>
        private static bool ShouldShowTaxwinInfo(BiztaxModules module)
        {
            if (Settings.Default.language.Value != Languages.Dutch)
                return false;

            return module == BiztaxModules.Venb || module == BiztaxModules.BniVen;
        }

        public IAangifteDocumentViewModel Build(IAangifteDocument aangifteDocument, ResourceManager resourceManager, Berekeningsprotocol protocol, BiztaxModules module)
        {
            // Order matters: the flag, aangifte and resource manager must be set before chapters
            // are built, because chapter, table and entry creation read them.
            _showTaxwinInfo = ShouldShowTaxwinInfo(module);
            _aangifte = _hoofdaangifteFactory.Create(protocol);

            ResourceManager = resourceManager;

            IAangifteDocumentViewModel aangifteDocumentViewModel = AangifteDocumentViewModelFactory.Create();
            // The document itself gets no title; only chapters, tables and entries receive one.
            aangifteDocumentViewModel.TitleResourceId = string.Empty;
            aangifteDocumentViewModel.TitleResource = string.Empty;
            aangifteDocumentViewModel.Chapters =
                aangifteDocument.Chapters.Select(CreateChapterViewModel).ToList();
            
            return aangifteDocumentViewModel;
        }

        public IAangifteDocumentChapterViewModel CreateChapterViewModel(AangifteDocumentChapter chapter)
        {
            IAangifteDocumentChapterViewModel chapterVm = AangifteDocumentChapterViewModelFactory.Create();
            chapterVm.TitleResourceId = chapter.ResourceId;
            chapterVm.TitleResource = GetResource(chapter.ResourceId);
            chapterVm.ShowTaxwinInfo = _showTaxwinInfo;
            chapterVm.Tables = chapter.Tables.Select(CreateTableViewModel).ToList();

            return chapterVm;
        }

        public IAangifteDocumentTableViewModel CreateTableViewModel(AangifteDocumentTable table)
        {
            IAangifteDocumentTableViewModel tableVm = AangifteDocumentTableViewModelFactory.Create();
            tableVm.Entries = table.Entries
                .Select(entry => CreateTableEntryViewModel(entry, AangifteDocumentTableEntryViewModelFactory.Create()))
                .ToList();
            tableVm.ColumRubriekHeaders = CreateColumnRubriekHeaders(table.ConceptType);
            tableVm.TitleResourceId = table.ResourceId;
            tableVm.TitleResource = GetResource(table.ResourceId);
            // When a table's id equals its first entry's id, the table title is cleared. This
            // keeps the same text from showing both as table title and as first row.
            if (table.Entries.Count > 0 && table.ResourceId == table.Entries.First().ResourceId)
            {
                tableVm.TitleResourceId = string.Empty;
                tableVm.TitleResource = string.Empty;
            }


            return tableVm;
        }

        /// <summary>
        /// Fills a view model given by the caller instead of creating one. It recurses into child
        /// entries, each with a new view model from the factory.
        /// </summary>
        public IAangifteDocumentTableEntryViewModel CreateTableEntryViewModel(AangifteDocumentTableEntry entry,
            IAangifteDocumentTableEntryViewModel tableEntryVm)
        {
            tableEntryVm.TitleResourceId = entry.ResourceId;
            tableEntryVm.TitleResource = GetResource(entry.ResourceId);
            tableEntryVm.DocumentEntry = entry;
            tableEntryVm.DescriptionMargin = CalculateMargin(entry.IdentLevel, entry.TextStyle);
            tableEntryVm.ShowTaxwinInfo = _showTaxwinInfo;

            if (entry.HasRubriekIds)
            {
                foreach (int rubriekId in entry.RubriekIds)
                {
                    // If GetRubriek returns null, the entry still gets a control from
                    // Create(null), so each rubriek id adds exactly one context.
                    IRubriek rubriek = _aangifte.Rubrieken.GetRubriek(rubriekId);
                    IRubriekViewModel rubriekViewModel = VelrorelInputControlFromRubriekService.Create(rubriek);
                    if (rubriek == null) rubriekViewModel = VelrorelInputControlFromRubriekService.Create(null);

                    tableEntryVm.Contexts.Add(rubriekViewModel);
                }
            }

            // A null child list is replaced by an empty list on the document entry itself, so the
            // source document is changed as well.
            if(entry.Entries == null) entry.Entries = new System.Collections.Generic.List<AangifteDocumentTableEntry>();
            if (entry.Entries.Count > 0)
            {
                tableEntryVm.Children = entry.Entries
                    .Select(e => CreateTableEntryViewModel(e, AangifteDocumentTableEntryViewModelFactory.Create()))
                    .ToList();
            }
            else
            {
                // With no children, any existing Children on the supplied view model are cleared,
                // so nothing stale remains on a reused instance.
                tableEntryVm.Children.Clear();
            }

            return tableEntryVm;
        }

        /// <summary>
        /// Indents 20 per level. The top and bottom margin is 3 by default, 5 for Title and
        /// Section, and 10 for Form, e.g. a level 2 Form entry gives (40, 10, 3, 10).
        /// </summary>
        private static Thickness CalculateMargin(int lvl, TextStyles textStyle)
        {
            int desiredTopAndBottom = 3;
            switch (textStyle)
            {
                case TextStyles.Title:
                    desiredTopAndBottom = 5;
                    break;
                case TextStyles.Form:
                    desiredTopAndBottom = 10;
                    break;
                case TextStyles.Section:
                    desiredTopAndBottom = 5;
                    break;
            }
            return new Thickness(lvl*20, desiredTopAndBottom, 3, desiredTopAndBottom);
        }

        /// <summary>
        /// Chooses the context columns shown per entry: one for Duration, start and end for
        /// Instant, two branch columns, or three treaty columns. Any other concept type throws
        /// ArgumentException.
        /// </summary>
        private static System.Collections.Generic.IList<ContextPeriods> CreateColumnRubriekHeaders(ConceptTypes conceptTypes)
        {
            switch (conceptTypes)
            {
                case ConceptTypes.Duration:
                    return new System.Collections.Generic.List<ContextPeriods>() {ContextPeriods.Duration};
                case ConceptTypes.Instant:
                    return new System.Collections.Generic.List<ContextPeriods>() {ContextPeriods.Start, ContextPeriods.End};
                case ConceptTypes.BelgianForeignBranch:
                    return new System.Collections.Generic.List<ContextPeriods>() { ContextPeriods.BelgianBranchMember, ContextPeriods.ForeignBranchMember };
                case ConceptTypes.TaxTreatyBelgium:
                    return new System.Collections.Generic.List<ContextPeriods>() { ContextPeriods.TaxTreatyMember, ContextPeriods.NoTaxTreatyMember, ContextPeriods.BelgiumMember };
                default:
                    throw new ArgumentException("Unknown conceptType: " + conceptTypes);
            }
        }
    }
}
