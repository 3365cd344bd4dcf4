/*
 * Base for providers that build named assertions over an aangifte's rubrieken.
 * AddAssertions(AangifteManager) clears the list, stores the manager, runs the subclass's
 * parameterless AddAssertions, which registers predicates through AddConstraint, and returns that
 * same list. The Get, Set and typed getter helpers only forward to the stored manager, so they
 * work once that public overload has set it.
 */
using System;
using System.Collections.Generic;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Constraints;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public abstract class AangifteAssertionsProviderBase : IAssertionsProvider
    {
        public bool IsBiztaxEnabled { get; set; }

        protected readonly IList<AssertionData> Assertions;

        protected AangifteManager AangifteManager;

        /// <summary>
        /// Nested delegate named Action, so inside this class and its subclasses the name means
        /// this parameterless void delegate rather than System.Action.
        /// </summary>
        protected delegate void Action();



        protected AangifteAssertionsProviderBase(bool isBiztaxEnabled)
        {
            IsBiztaxEnabled = isBiztaxEnabled;
            Assertions = new List<AssertionData>();
        }

        protected abstract void AddAssertions();

        public IEnumerable<AssertionData> AddAssertions(AangifteManager aangifteManager)
        {
            Assertions.Clear();
            AangifteManager = aangifteManager;
            AddAssertions();
            return Assertions;
        }

        /// <summary>
        /// Linear search over the assertions from the latest AddAssertions run, returning the first
        /// whose name is exactly equal (ordinal, case-sensitive); an unknown name throws
        /// ArgumentException instead of returning null.
        /// </summary>
        public AssertionData GetAssertion(string name)
        {
            foreach (var assertie in Assertions)
            {
                if (assertie.Name == name)
                    return assertie;
            }
            throw new ArgumentException(string.Format("Assertion {0} niet gevonden", name));
        }


        protected void Set(int rubriekId, double value)
        {
            AangifteManager.SetNumericRubriekValue(rubriekId, value);
        }

        protected IRubriek GetRubriek(int rubriekId)
        {
            return AangifteManager.GetRubriek(rubriekId);
        }

        protected double Get(int rubriekId)
        {
            return AangifteManager.NumericRubriekValue(rubriekId);
        }

        protected DateTime GetDate(int rubriekId)
        {
            return AangifteManager.DateRubriekValue(rubriekId);
        }

        protected string GetString(int rubriekId)
        {
            return AangifteManager.StringRubriekValue(rubriekId);
        }

        protected int GetInt(int rubriekId)
        {
            return AangifteManager.IntRubriekValue(rubriekId);
        }

        protected bool GetBool(int rubriekId)
        {
            return AangifteManager.BoolRubriekValue(rubriekId);
        }

        protected void AddConstraint(string name, GlobalConstraints.Predicate predicate, params int[] rubrieken)
        {
            Assertions.Add(new AssertionData(name, predicate, rubrieken));
        }

        protected void AddBerekening(string name, Action predicate, params int[] rubrieken)
        {
        }
    }
}
