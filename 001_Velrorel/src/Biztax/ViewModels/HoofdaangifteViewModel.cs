/*
 * Rebuilds the main declaration document view model whenever the current dossier changes.
 * OnDossierChanged first stores the dossier's Berekeningsprotocol in _protocol, which
 * CreateAangifteDocument then reads to get a resource manager and build the view model. It then
 * walks every chapter, table, entry and context of the new view model and rebinds each context to
 * the rubriek with the same Id in the dossier's HoofdAangifte. It also wires that rubriek's
 * OnFocus back to the chapter and context. AangifteDocumentViewModel stays null until the first
 * dossier change.
 */
using Caliburn.Micro;
using JetBrains.Annotations;
using Velrorel.Biztax.Creation;
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.AangifteDocuments;
using Velrorel.Core.Domain.Rubrieken;
using System;

namespace Velrorel.Biztax.ViewModels
{
    public class HoofdaangifteViewModel : Screen, IHoofdaangifteViewModel
    {
        private readonly IHoofdaangifteDocumentFactory _hoofdaangifteDocumentFactory;
        private readonly IHoofdaangifteResourceManagerProviderFactory _hoofdaangifteResourceManagerProviderFactory;
        private readonly IAangifteDocumentViewModelBuilder _aangifteDocumentViewModelBuilder;
        private Berekeningsprotocol _protocol;
        private IAangifteDocumentViewModel _aangifteDocumentViewModel;

        [UsedImplicitly]
        public IWindowManager WindowManager { get; set; }

        public IAangifteDocumentViewModel AangifteDocumentViewModel
        {
            get { return _aangifteDocumentViewModel; }
            set
            {
                _aangifteDocumentViewModel = value;
                NotifyOfPropertyChange(() => AangifteDocumentViewModel);
            }
        }

        public HoofdaangifteViewModel(IHoofdaangifteDocumentFactory hoofdaangifteDocumentFactory,
            IHoofdaangifteResourceManagerProviderFactory hoofdaangifteResourceManagerProviderFactory,
            IAangifteDocumentViewModelBuilder aangifteDocumentViewModelBuilder,
            ICurrentDossierContainer currentDossierContainer)
        {
            // The factory and builder are required; a null for either throws ArgumentNullException
            // at construction.
            _hoofdaangifteDocumentFactory = hoofdaangifteDocumentFactory ?? throw new ArgumentNullException(nameof(hoofdaangifteDocumentFactory));
            if (hoofdaangifteResourceManagerProviderFactory != null) _hoofdaangifteResourceManagerProviderFactory = hoofdaangifteResourceManagerProviderFactory;
            _aangifteDocumentViewModelBuilder = aangifteDocumentViewModelBuilder ?? throw new ArgumentNullException(nameof(aangifteDocumentViewModelBuilder));

            currentDossierContainer.OnDossierChanged += OnDossierChanged;
        }

        /// <summary>
        /// Depends on _protocol already holding the current dossier's protocol. The same protocol
        /// value goes to both the resource manager and the builder.
        /// </summary>
        private void CreateAangifteDocument(BiztaxModules module)
        {
            IAangifteDocument aangifteDocument = _hoofdaangifteDocumentFactory.Create();
            var resourceMgr = _hoofdaangifteResourceManagerProviderFactory.Create(_protocol);
            AangifteDocumentViewModel = _aangifteDocumentViewModelBuilder.Build(aangifteDocument, resourceMgr, _protocol, module);
        }

        private void OnDossierChanged(object sender, CurrentDossierChangedEventArgs<Entities.IDossierBiztaxModule> e)
        {
            var rubriekCollection = e.NewDossier.HoofdAangifte.Rubrieken;
            // Must come before CreateAangifteDocument, which reads _protocol.
            _protocol = e.NewDossier.GetBerekeningsprotocol();
            CreateAangifteDocument(e.NewDossier.Module);
            // Must come after CreateAangifteDocument, because it walks the
            // AangifteDocumentViewModel that call just replaced.
            UpdateAangifteDocumentViewModelBindings(rubriekCollection);
        }

        /// <summary>
        /// For each context, Get returns the rubriek it currently holds. When that is not null, the
        /// rubriek with the same Id is looked up in the given collection and Set on the context in
        /// its place. Contexts whose Get returns null are skipped and stay unbound.
        /// </summary>
        public void UpdateAangifteDocumentViewModelBindings(RubriekCollection rubriekCollection)
        {
            foreach (var chapter in AangifteDocumentViewModel.Chapters)
            {
                foreach (var table in chapter.Tables)
                {
                    foreach (var entry in table.Entries)
                    {
                        foreach (var context in entry.Contexts)
                        {
                            var rubriekFromDossier = context.Get();
                            if (rubriekFromDossier != null)
                            {
                                var rubriekFromCollection = rubriekCollection.GetRubriek(rubriekFromDossier.Id);
                                context.Set(rubriekFromCollection);

                                // The handler captures this chapter and context. A focus request
                                // on the rubriek therefore focuses the chapter first and then the
                                // context inside it, so the context's field becomes visible before
                                // it takes focus.
                                var currChapter = chapter;
                                var context1 = context;
                                rubriekFromCollection.OnFocus += (sender, args) =>
                                {
                                    currChapter.Focus();
                                    context1.Focus();
                                };
                            }
                        }
                    }
                }
            }
        }
    }
}
