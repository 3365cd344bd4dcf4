/*
 * Assembles a declaration model by pulling rubrieken from two providers into one RubriekCollection
 * and letting two calculation providers add to it. It then disables input on the calculated codes
 * and attaches assertions and hooks through the assertion service. The constructor rejects any
 * null dependency and captures the calculated codes once. Create runs that fixed sequence on each
 * call and wraps the collection with the service's constraints in an AangifteMetConstraints.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Aangiftes.Factories;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.BniVen.Entities.Aangifte
{
    public class AangifteFactory : AangifteFactoryBase<IAangifteMetConstraints>
    {
        /// <summary>
        /// All dependencies are public read-write properties. Only the constructor checks them for
        /// null, and assigning a new AangifteRubriekenProvider later does not refresh
        /// CalculatedRubrieken.
        /// </summary>
        public IAangifteRubriekenProvider AangifteRubriekenProvider { get; set; }
        public IAangifteRubriekenProvider InterneRubriekenProvider { get; set; }
        public IAangifteBerekeningProvider AangifteBerekeningProvider { get; set; }
        public IAangifteBerekeningProvider DossierInfoBerekeningProvider { get; set; }
        public IAssertionsProvider AssertionsProvider { get; set; }
        public IAangifteAssertionHookProvider AangifteAssertionHookProvider { get; set; }
        public IAangifteAssertionService AsserionService { get; set; }

        public AangifteFactory(
            IAangifteRubriekenProvider aangifteRubriekenProvider, 
            IAangifteRubriekenProvider interneRubriekenProvider,
            IAangifteBerekeningProvider aangifteBerekeningProvider,
            IAangifteBerekeningProvider dossierInfoBerekeningProvider,
            IAssertionsProvider assertionsProvider,
            IAangifteAssertionHookProvider aangifteAssertionHookProvider,
            IAangifteAssertionService asserionService)
        {
            // Each check throws ArgumentNullException carrying the parameter name, before any
            // property is assigned.
            if (aangifteRubriekenProvider == null)
                throw new ArgumentNullException("aangifteRubriekenProvider");
            if(interneRubriekenProvider == null)
                throw new ArgumentNullException("interneRubriekenProvider");
            if (aangifteBerekeningProvider == null)
                throw new ArgumentNullException("aangifteBerekeningProvider");
            if (dossierInfoBerekeningProvider == null)
                throw new ArgumentNullException("dossierInfoBerekeningProvider");
            if (assertionsProvider == null)
                throw new ArgumentNullException("assertionsProvider");
            if (aangifteAssertionHookProvider == null)
                throw new ArgumentNullException("aangifteAssertionHookProvider");
            if (asserionService == null)
                throw new ArgumentNullException("asserionService");

            AangifteRubriekenProvider = aangifteRubriekenProvider;
            InterneRubriekenProvider = interneRubriekenProvider;
            AangifteBerekeningProvider = aangifteBerekeningProvider;
            DossierInfoBerekeningProvider = dossierInfoBerekeningProvider;
            AssertionsProvider = assertionsProvider;
            AangifteAssertionHookProvider = aangifteAssertionHookProvider;
            AsserionService = asserionService;

            // Read once here, from the main provider only, and stored in the base class's
            // CalculatedRubrieken; the internal provider's list is never asked for.
            CalculatedRubrieken = aangifteRubriekenProvider.GetCalculatedRubrieken();
        }

        public override IAangifteMetConstraints Create()
        {
            // A fresh collection is built on every call rather than reused between models.
            var collection = new RubriekCollection();
            
            IEnumerable<IRubriek> aangifteRubrieken = AangifteRubriekenProvider.GetRubrieken();
            IEnumerable<IRubriek> interneRubrieken = InterneRubriekenProvider.GetRubrieken();

            // The main provider's rubrieken go in first, then the internal provider's.
            AddToRubriekCollection(collection, aangifteRubrieken);
            AddToRubriekCollection(collection, interneRubrieken);

            // Both calculation providers add to the collection only after both rubriek sets are in
            // it, the main one before the dossier-info one.
            AangifteBerekeningProvider.Add(collection);
            DossierInfoBerekeningProvider.Add(collection);

            // Runs after the calculations are added and before any assertion is built from the
            // collection.
            DisableCalculatedRubriekenInput(collection);

            // The assertions provider sees the collection through an AangifteManager wrapper,
            // while the hooks come separately and do not depend on the collection.
            IEnumerable<AssertionData> assertions = AssertionsProvider.AddAssertions(new AangifteManager(collection));
            IEnumerable<AssertionHookData> assertionHooks = AangifteAssertionHookProvider.GetAssertionHooks();

            // Assertions is read from the service only after this call has added and hooked the
            // assertions.
            AsserionService.AddAndHookAssertionsToRubriekCollection(collection, assertions, assertionHooks);
            BiztaxGlobalConstraints constraints = AsserionService.Assertions;

            var model = new AangifteMetConstraints(collection, constraints);

            return model;
        }
    }
}
