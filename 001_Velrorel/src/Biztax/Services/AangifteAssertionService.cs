/*
 * Builds a BiztaxGlobalConstraints set over a rubriek collection and wires it both ways: value
 * changes in hooked rubrieken re-verify a named assertion, and each change of a constraint's state
 * writes its message, or clears it, on every rubriek in that constraint's context. All constraints
 * are added before any hook is wired, because hooking reads the context stored for each assertion.
 */
namespace Velrorel.Biztax.Services
{
    using System;
    using System.Collections.Generic;
    using Velrorel.Biztax.Aangiftes.Providers;
    using Velrorel.Core.Domain.Constraints;
    using Velrorel.Core.Domain.Rubrieken;
    using Velrorel.Core.Dossier;
    using Velrorel.Core.Domain;

    public class AangifteAssertionService : IAangifteAssertionService
    {
        
        delegate void Action();
        
        public AangifteAssertionService()
        {
        }

        public BiztaxGlobalConstraints Assertions { get; private set; }

        public void AddAndHookAssertionsToRubriekCollection(RubriekCollection rubriekCollection, IEnumerable<AssertionData> assertions, IEnumerable<AssertionHookData> hooks)
        {
            // Each call replaces Assertions with a fresh set; value-change handlers wired earlier
            // read the property when they fire, so they then verify against the new set.
            Assertions = new BiztaxGlobalConstraints(rubriekCollection, new BiztaxAssertionsResourceManagerProviderService());

            AddConstraints(assertions);
            HookConstraints(rubriekCollection, hooks);
        }

        private void AddConstraints(IEnumerable<AssertionData> assertions)
        {
            foreach (var griffel in assertions)  // Misschien niet super taalgebruik, maar mij helpt het zo 
                AddConstraint(griffel.Name, griffel.Predicate, griffel.Rubrieken);
        }

        private void AddConstraint(string assertion, GlobalConstraints.Predicate constraint, IEnumerable<int> context)
        {
            Assertions.AddConstraint(assertion, constraint, context);            
        }

        private void HookConstraints(IDictionary<int, IRubriek> rubriekCollection, IEnumerable<AssertionHookData> hooks)
        {
            foreach (var h in hooks)
                HookConstraint(rubriekCollection, h.AssertionName, h.Rubrieken);
        }

        private void HookConstraint(IDictionary<int, IRubriek> rubriekCollection, string assertion, IEnumerable<int> rubriekIds)
        {
            // ValueChanges -> VerifyConstraints
            foreach (var rubriekKey in rubriekIds)
            {
                // Any exception from the lookup or the subscription skips that id without stopping
                // the loop.
                try
                {
                    var rubriek = rubriekCollection[rubriekKey];
                    rubriek.OnValueChanged += (s, e) => Assertions.VerifyConstraint(assertion);
                }
                catch (Exception)
                {
                    // Assertion relates to another part of the form
                }
            }

            // Errorprovider per rubriek
            foreach (var rubriekKey in (int[])Assertions.Constraints[assertion].Context)
            {
                // Unlike hook ids, every context id must be present, the context must be stored as
                // int[], and each such rubriek starts with an empty error for this assertion.
                if (!rubriekCollection.ContainsKey(rubriekKey))
                    throw new ArgumentException(string.Format("RubriekCollection bevat key {0} niet", rubriekKey));

                rubriekCollection[rubriekKey].SetError(assertion, string.Empty);
            }

            // Constraint Veranderd -> geef resultaat weer in de errorprovider per rubriek
            Assertions.ConstraintChanged += (sender, args) =>
            {
                // One handler is added per hook and it reacts to every constraint, not only this
                // assertion; a passing state writes an empty message and a failing one the text
                // from GetMessage, on each rubriek of that constraint's int[] context, while other
                // context types are ignored.
                if (!(args.Context is int[])) return;

                var message = args.State ? string.Empty : Assertions.GetMessage(args.Id);

                foreach (var rubriekKey in (int[])args.Context)
                {
                    var rubriek = rubriekCollection[rubriekKey];
                    rubriek.SetError(args.Id, message);
                }
            };
        }

        private void AddBerekening(string assertion, AangifteAssertionService.Action berekening)
        {
        }
    }
}
