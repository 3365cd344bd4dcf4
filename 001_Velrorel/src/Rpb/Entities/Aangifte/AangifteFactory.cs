/*
 * Builds a declaration from two rubriek sources and returns it with calculations and constraints
 * wired in. Create merges both rubriek lists into one collection, lets the calculation provider
 * attach its recalculation handlers, and locks input on calculated rubrieken. It then hides six
 * rubrieken, obtains assertions through an AangifteManager over the collection, and has the
 * assertion service attach them together with their hooks. The steps run in this order because
 * every later step works on rubrieken that must already be in the collection.
 */
using System;
using System.Collections.Generic;
using Velrorel.Rpb.Entities;
using Velrorel.Biztax.Aangiftes.Factories;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Biztax.Services;

namespace Velrorel.Rpb.Entities.Aangifte
{
    public class AangifteFactory : AangifteFactoryBase<IAangifteMetConstraints>
    {
        public IAangifteRubriekenProvider RubriekenProvider { get; set; }

        public IAangifteRubriekenProvider RubriekenInternProvider { get; set; }

        public IAangifteBerekeningProvider AangifteBerekeningProvider { get; set; }

        public IAssertionsProvider AssertionsProvider { get; set; }

        public IAangifteAssertionHookProvider AssertionHookProvider { get; set; }

        public IAangifteAssertionService AsserionService { get; set; }

        public AangifteFactory(
            IAangifteRubriekenProvider rubriekenProvider,
            IAangifteRubriekenProvider rubriekenInternProvider,
            IAangifteBerekeningProvider aangifteBerekeningProvider,
            IAssertionsProvider assertionsProvider,
            IAangifteAssertionHookProvider assertionHookProvider, IAangifteAssertionService asserionService
            )
        {
            // All six collaborators are required at construction. The public setters can replace
            // them later without this null check.
            RubriekenProvider = rubriekenProvider ?? throw new ArgumentNullException("rubriekenProvider");
            RubriekenInternProvider = rubriekenInternProvider ?? throw new ArgumentNullException("rubriekenInternProvider");
            AangifteBerekeningProvider = aangifteBerekeningProvider ?? throw new ArgumentNullException("aangifteBerekeningProvider");
            AssertionsProvider = assertionsProvider ?? throw new ArgumentNullException("assertionsProvider");
            AssertionHookProvider = assertionHookProvider ?? throw new ArgumentNullException("assertionHookProvider");
            AsserionService = asserionService ?? throw new ArgumentNullException("asserionService");
            // These eleven ids are exactly the targets of SetCalculatedRubriekValue in
            // AangifteRpbBerekeningProvider. Adding a calculated rubriek there means adding its id
            // here too.
            CalculatedRubrieken = new List<int>() { 5000, 5003, 5020, 5030, 5040, 5042, 5050, 5110, 5130, 5203, 175 };
        }

        public override IAangifteMetConstraints Create()
        {
            var rubrieken = new RubriekCollection();
            // The intern provider's rubrieken are added after the main provider's, into the same
            // collection.
            AddToRubriekCollection(rubrieken, RubriekenProvider.GetRubrieken());
            AddToRubriekCollection(rubrieken, RubriekenInternProvider.GetRubrieken());

            // Calculation handlers are attached before input is disabled and before assertions are
            // added, so all three steps see the full collection.
            AangifteBerekeningProvider.Add(rubrieken);
            this.DisableCalculatedRubriekenInput(rubrieken);

            // Hide rubrieken as they will replace their associated hulpscherm
            List<int> rubriekenIds2765ATable = new List<int>() { 5404, 5414, 5424, 5434, 5444, 5454 };
            foreach (var rubriekId in rubriekenIds2765ATable)
            {
                // Assumes each of these six ids is present in the merged collection, because the
                // result of GetRubriek is dereferenced directly.
                rubrieken.GetRubriek(rubriekId).Visible = false;
                rubrieken.GetRubriek(rubriekId).InputEnabled = false;
            }

            var assertions = AssertionsProvider.AddAssertions(new AangifteManager(rubrieken));
            var assertionHooks = AssertionHookProvider.GetAssertionHooks();

            AsserionService.AddAndHookAssertionsToRubriekCollection(rubrieken, assertions, assertionHooks);

            // The returned constraints come from the service's Assertions property, not from the
            // local assertions list built above.
            return new AangifteMetConstraints(rubrieken, AsserionService.Assertions);
        }
    }
}
