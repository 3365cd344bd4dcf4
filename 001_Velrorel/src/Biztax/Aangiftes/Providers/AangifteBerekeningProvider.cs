/*
 * Base for calculation providers. Add(RubriekCollection) binds the public getter and setter
 * delegates to that collection's methods, wraps it in a new AangifteManager, and only then calls
 * the subclass's parameterless Add, which works through those delegates. Calling that Add without
 * going through the collection overload leaves the delegates null unless they were assigned from
 * outside.
 */
using System;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public abstract class AangifteBerekeningProvider : IAangifteBerekeningProvider
    {
        public Func<int,double> GetDc { get; set; }

        public Func<int, int> GetInt { get; set; }

        public Func<int, bool> GetBool { get; set; }

        public Func<int, IRubriek> GetRubriek { get; set; }

        public Action<int, double> SetCalculatedRubriekValue { get; set; }

        public Action<int, int> SetCalculatedRubriekIntValue { get; set; }

        public Action<int, bool> SetCalculatedRubriekBoolValue { get; set; }

        public AangifteManager AangifteManager { get; set; }

        public void Add(RubriekCollection rubriekCollection)
        {
            if (rubriekCollection == null)
                throw new ArgumentNullException("rubriekCollection");

            GetDc = rubriekCollection.Get;
            GetRubriek = rubriekCollection.GetRubriek;

            // Each Set<T> method group settles T here, so doubles, ints and bools are written
            // through separate delegates.
            SetCalculatedRubriekValue = rubriekCollection.Set<double>;
            SetCalculatedRubriekIntValue = rubriekCollection.Set<int>;
            SetCalculatedRubriekBoolValue = rubriekCollection.Set<bool>;

            GetInt = rubriekCollection.GetInt;
            GetBool = rubriekCollection.GetBool;

            AangifteManager = new AangifteManager(rubriekCollection);

            Add();
        }

        public abstract void Add();
    }
}
