/*
 * Builds a declaration object with constraints from injected providers. The constructor checks
 * that all seven dependencies are non-null and records the main provider's calculated rubrieken
 * once. Each Create call then fills a fresh rubriek collection in a fixed order: main rubrieken,
 * then internal rubrieken, then both calculation providers, then input blocking for calculated
 * rubrieken, and finally assertions with their hooks. The result wraps the collection and the
 * assertion service's assertions in an AangifteMetConstraints.
 */
using Velrorel.Biztax.Aangiftes.Factories;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Aangiftes;
using System;

namespace Velrorel.BniVen.Entities.Aangifte
{
    public class AangifteFactory : AangifteFactoryBase<IAangifteMetConstraints>
    {
        public IAangifteRubriekenProvider AangifteRubriekenProvider { get; set; }
        public IAangifteRubriekenProvider InterneRubriekenProvider { get; set; }
        public IAangifteBerekeningProvider AangifteBerekeningProvider { get; set; }
        public IAangifteBerekeningProvider DossierInfoBerekeningProvider { get; set; }
        public IAssertionsProvider AssertionsProvider { get; set; }
        public IAangifteAssertionHookProvider AangifteAssertionHookProvider { get; set; }
        public IAangifteAssertionService AsserionService { get; set; }
        /// <summary>
        /// The null checks run in parameter order, so when several arguments are null, the
        /// ArgumentNullException names the first one.
        /// </summary>
        public AangifteFactory(IAangifteRubriekenProvider aangifteRubriekenProvider,
                               IAangifteRubriekenProvider interneRubriekenProvider,
                               IAangifteBerekeningProvider aangifteBerekeningProvider,
                               IAangifteBerekeningProvider dossierInfoBerekeningProvider,
                               IAssertionsProvider assertionsProvider,
                               IAangifteAssertionHookProvider aangifteAssertionHookProvider,
                               IAangifteAssertionService asserionService)
        {
            if (aangifteRubriekenProvider == null) throw new ArgumentNullException("aangifteRubriekenProvider");
            AangifteRubriekenProvider = aangifteRubriekenProvider;
            if (interneRubriekenProvider == null) throw new ArgumentNullException("interneRubriekenProvider");
            InterneRubriekenProvider = interneRubriekenProvider;
            if (aangifteBerekeningProvider == null) throw new ArgumentNullException("aangifteBerekeningProvider");
            if (dossierInfoBerekeningProvider == null) throw new ArgumentNullException("dossierInfoBerekeningProvider");
            if (assertionsProvider == null) throw new ArgumentNullException("assertionsProvider");
            if (aangifteAssertionHookProvider == null) throw new ArgumentNullException("aangifteAssertionHookProvider");
            if (asserionService == null) throw new ArgumentNullException("asserionService");
            AangifteBerekeningProvider = aangifteBerekeningProvider;
            DossierInfoBerekeningProvider = dossierInfoBerekeningProvider;
            AssertionsProvider = assertionsProvider;
            AangifteAssertionHookProvider = aangifteAssertionHookProvider;
            AsserionService = asserionService;
            // Taken only from the main rubrieken provider and only here, so replacing
            // AangifteRubriekenProvider later through its public setter does not refresh this
            // list.
            CalculatedRubrieken = aangifteRubriekenProvider.GetCalculatedRubrieken();
        }
        public override IAangifteMetConstraints Create()
        {
            var rubriekCollection = new Velrorel.Core.Domain.Rubrieken.RubriekCollection();
            var aangiftesRubrieken = AangifteRubriekenProvider.GetRubrieken();
            var interneRubrieken = InterneRubriekenProvider.GetRubrieken();
            AddToRubriekCollection(rubriekCollection, aangiftesRubrieken);
            // Internal rubrieken go into the same collection after the main ones.
            AddToRubriekCollection(rubriekCollection, interneRubrieken);
            AangifteBerekeningProvider.Add(rubriekCollection);
            DossierInfoBerekeningProvider.Add(rubriekCollection);
            // Runs only after both rubriek sets and both calculation providers have filled the
            // collection.
            DisableCalculatedRubriekenInput(rubriekCollection);
            // The AangifteManager wraps this same collection, so the assertions are built against
            // every rubriek added above.
            var assertions = AssertionsProvider.AddAssertions(new Velrorel.Biztax.Entities.AangifteManager(rubriekCollection));
            var hooks = AangifteAssertionHookProvider.GetAssertionHooks();
            AsserionService.AddAndHookAssertionsToRubriekCollection(rubriekCollection, assertions, hooks);
            // Constraints are read from the service after the add-and-hook call, not taken from
            // the local assertions value.
            var constraints = AsserionService.Assertions;
            var aangifte = new AangifteMetConstraints(rubriekCollection, constraints);
            return aangifte;
        }
    }
}
