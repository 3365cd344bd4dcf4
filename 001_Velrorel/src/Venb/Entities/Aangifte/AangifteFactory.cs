/*
 * Builds a declaration with constraints by merging the rubrieken of two providers into one new
 * collection and attaching both calculation providers to it. Create then disables input on
 * calculated rubrieken and adds assertions and hooks through the assertion service. Each call to
 * Create starts from a fresh RubriekCollection, but every call shares the same providers and the
 * same assertion service. The constructor needs all seven dependencies and throws
 * ArgumentNullException if any is null.
 */
using Velrorel.Biztax.Aangiftes.Factories;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aangiftes;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;
using System;
using System.Collections.Generic;

namespace Velrorel.Venb.Entities.Aangifte
{
    public class AangifteFactory : AangifteFactoryBase<IAangifteMetConstraints>
    {
        public IAangifteRubriekenProvider AangifteRubriekenProvider { get; private set; }

        public IAangifteRubriekenProvider InterneRubriekenProvider { get; private set; }

        public IAangifteBerekeningProvider AangifteBerekeningProvider { get; private set; }

        public IAangifteBerekeningProvider DossierInfoBerekeningProvider { get; private set; }

        public IAssertionsProvider AssertionsProvider { get; private set; }

        public IAangifteAssertionHookProvider AangifteAssertionHookProvider { get; private set; }

        public IAangifteAssertionService AsserionService { get; private set; }

        /// <summary>
        /// All dependencies are required and are fixed for the life of the factory, since their
        /// setters are private.
        /// </summary>
        public AangifteFactory(
            IAangifteRubriekenProvider aangifteRubriekenProvider,
            IAangifteRubriekenProvider interneRubriekenProvider,
            IAangifteBerekeningProvider aangifteBerekeningProvider,
            IAangifteBerekeningProvider dossierInfoBerekeningProvider,
            IAssertionsProvider assertionsProvider,
            IAangifteAssertionHookProvider aangifteAssertionHookProvider,
            IAangifteAssertionService asserionService)
        {
            AangifteRubriekenProvider = aangifteRubriekenProvider ?? throw new ArgumentNullException(nameof(aangifteRubriekenProvider));
            InterneRubriekenProvider = interneRubriekenProvider ?? throw new ArgumentNullException(nameof(interneRubriekenProvider));
            AangifteBerekeningProvider = aangifteBerekeningProvider ?? throw new ArgumentNullException(nameof(aangifteBerekeningProvider));
            DossierInfoBerekeningProvider = dossierInfoBerekeningProvider ?? throw new ArgumentNullException(nameof(dossierInfoBerekeningProvider));
            AssertionsProvider = assertionsProvider ?? throw new ArgumentNullException(nameof(assertionsProvider));
            AangifteAssertionHookProvider = aangifteAssertionHookProvider ?? throw new ArgumentNullException(nameof(aangifteAssertionHookProvider));
            AsserionService = asserionService ?? throw new ArgumentNullException(nameof(asserionService));

            // CalculatedRubrieken comes only from the declaration provider; the internal provider
            // is not asked for calculated rubrieken.
            CalculatedRubrieken = aangifteRubriekenProvider.GetCalculatedRubrieken();
        }

        public override IAangifteMetConstraints Create()
        {
            var rubriekCollection = new RubriekCollection();

            IEnumerable<IRubriek> aangifteRubrieken = AangifteRubriekenProvider.GetRubrieken();
            IEnumerable<IRubriek> interneRubrieken = InterneRubriekenProvider.GetRubrieken();

            // Declaration rubrieken are added first and internal rubrieken second, into the same
            // collection.
            AddToRubriekCollection(rubriekCollection, aangifteRubrieken);
            AddToRubriekCollection(rubriekCollection, interneRubrieken);

            // Both calculation providers are added only after every rubriek from both sources is
            // in the collection.
            AangifteBerekeningProvider.Add(rubriekCollection);
            DossierInfoBerekeningProvider.Add(rubriekCollection);

            // Input on calculated rubrieken is disabled after the calculations have been added.
            DisableCalculatedRubriekenInput(rubriekCollection);

            // Assertions are built over a manager that wraps the filled collection, so they see
            // every rubriek and calculation added above.
            IEnumerable<AssertionData> assertionData = AssertionsProvider.AddAssertions(new Biztax.Entities.AangifteManager(rubriekCollection));
            var assertionHooks = AangifteAssertionHookProvider.GetAssertionHooks();
            AsserionService.AddAndHookAssertionsToRubriekCollection(rubriekCollection, assertionData, assertionHooks);

            // The assertions are read from the shared service after the hooking step above.
            return new AangifteMetConstraints(rubriekCollection, AsserionService.Assertions);
        }
    }
}
