/*
 * Attaches named validation assertions to a collection of rubrieken and keeps each rubriek's error
 * text in step with the assertion results. AddAndHookAssertionsToRubriekCollection builds a fresh
 * BiztaxGlobalConstraints over the collection, registers every assertion, and then hooks the
 * listed rubrieken so that a change to their value re-verifies the assertion. When a constraint's
 * state changes, the result is written back as an error message on every rubriek in that
 * constraint's context, keyed by the assertion id.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Aangiftes.Providers;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Rubrieken;


namespace Velrorel.Biztax.Services
{
    public class AangifteAssertionService : IAangifteAssertionService
    {
        private delegate void Action();
        public AangifteAssertionService()
        {
        }

        /// <summary>
        /// Replaced on every call of AddAndHookAssertionsToRubriekCollection. The event handlers
        /// read this property when they fire, so they work against whichever constraint set is
        /// current at that moment.
        /// </summary>
        public BiztaxGlobalConstraints Assertions { get; private set; }

        public void AddAndHookAssertionsToRubriekCollection(RubriekCollection rubriekCollection, IEnumerable<AssertionData> assertions, IEnumerable<AssertionHookData> hooks)
        {
            Assertions = new BiztaxGlobalConstraints(rubriekCollection, new BiztaxAssertionsResourceManagerProviderService());

            // Constraints must be added before hooking, because HookConstraint looks up each
            // hooked assertion name in Assertions.Constraints.
            AddConstraints(assertions);
            HookConstraints(rubriekCollection, hooks);
        }


        private void AddConstraints(IEnumerable<AssertionData> assertions)
        {
            // Each assertion's Rubrieken are handed on as the context argument of AddConstraint.
            foreach (var assertionData in assertions)
                AddConstraint(assertionData.Name, assertionData.Predicate, assertionData.Rubrieken);
        }

        private void AddConstraint(string assertion, GlobalConstraints.Predicate constraint, IEnumerable<int> context)
        {
            Assertions.AddConstraint(assertion, constraint, context);
        }

        private void HookConstraints(IDictionary<int, IRubriek> rubriekCollection, IEnumerable<AssertionHookData> hooks)
        {
            foreach (AssertionHookData hook in hooks)
                HookConstraint(rubriekCollection, hook.AssertionName, hook.Rubrieken);
        }

        /// <summary>
        /// A rubriek id that is missing from the collection is skipped when subscribing, but every
        /// id in the assertion's context must be present.
        /// </summary>
        private void HookConstraint(IDictionary<int, IRubriek> rubriekCollection, string assertion, IEnumerable<int> rubriekIds)
        {
            foreach (var rubriekId in rubriekIds)
            {
                try
                {
                    IRubriek rubriek = rubriekCollection[rubriekId];
                    // Each call adds one more handler, so hooking the same assertion to the same
                    // rubriek twice verifies it twice on each change.
                    rubriek.OnValueChanged += (s, e) => Assertions.VerifyConstraint(assertion);
                }
                catch (Exception) // swallow the exepction as it happens when rubrieken are missing from the rubriekCollec
                {
                }
            }

            GlobalConstraints.ConstraintEventArgs constraint = Assertions.Constraints[assertion];

            // set no error on the contextrubrieken, zodat error wordt weggehaald in ui.
            foreach (int context in (int[])constraint.Context)
            {
                // Unlike the hooked rubrieken above, a context rubriek is required: one missing id
                // stops the hooking with an exception.
                if (!rubriekCollection.ContainsKey(context))
                    throw new ArgumentException(String.Format("RubriekCollection bevat key {0} niet", context));

                IRubriek rubriek = rubriekCollection[context];
                rubriek.SetError(assertion, string.Empty);
            }


            // One handler is added for each hook entry, and each handler reacts to the change of
            // any constraint, not only to this assertion.
            Assertions.ConstraintChanged += ((sender, args) =>
            {

                if (args.Context is int[] == false)
                    return;
                
                // A passing constraint (State true) clears the error with an empty string. A
                // failing one shows the text that GetMessage returns for its id.
                var errorcontent = args.State ? string.Empty : Assertions.GetMessage(args.Id);
                foreach (int context in (int[])args.Context)
                {
                    IRubriek rubriek = rubriekCollection[context];
                    rubriek.SetError(args.Id, errorcontent);
                }
            });
        }

        private void AddBerekening(string assertion, Action berekening)
        {
          
        }
    }
}
