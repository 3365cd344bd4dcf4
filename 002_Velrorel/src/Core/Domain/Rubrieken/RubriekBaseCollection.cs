using System;
using System.Collections.Generic;

using Velrorel.Core.Dossier;

namespace Velrorel.Core.Domain.Rubrieken
{
    /// <summary>
    /// Ingelezen rubrieken per id, zonder restricties of berekeningen. Een id dat al bestaat
    /// wordt overschreven.
    /// </summary>
    public class RubriekBaseCollection : Dictionary<int, IRubriekBase>
    {
        public void AddRubriek(IRubriekBase rubriek)
        {
            this[rubriek.Id] = rubriek;
        }

        public void AddRubriek<T>(int id, T value) where T : IComparable
        {
            AddRubriek(new RubriekBase<T>(id, value));
        }
    }
}
