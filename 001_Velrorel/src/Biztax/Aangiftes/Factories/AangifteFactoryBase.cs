/*
 * Base for factories that build declarations of type T. It has helpers that switch InputEnabled on
 * rubrieken picked by id and that copy rubrieken into a RubriekCollection.
 * DisableCalculatedRubriekenInput applies false to every id listed in CalculatedRubrieken.
 */
using System.Collections.Generic;
using Velrorel.Core.Dossier;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Biztax.Aangiftes.Factories
{
    public abstract class AangifteFactoryBase<T> : IAangifteFactory<T> where T : IAangifte
    {
        public IEnumerable<int> CalculatedRubrieken = new List<int>();

        public abstract T Create();

        protected void DisableCalculatedRubriekenInput(IDictionary<int, IRubriek> rubriekCollection)
        {
            SetRubriekInputEnabledTo(rubriekCollection, CalculatedRubrieken, false);
        }

        protected void SetRubriekInputEnabledTo(IDictionary<int, IRubriek> rubriekCollection, IEnumerable<int> rubrieken, bool value)
        {
            foreach (var rubriek in rubrieken)
            {
                // Ids with no entry in the dictionary are skipped instead of throwing, so the id
                // list may name rubrieken that a given declaration lacks.
                if (rubriekCollection.ContainsKey(rubriek))
                {
                    rubriekCollection[rubriek].InputEnabled = value;
                }
            }
        }

        protected static void AddToRubriekCollection(RubriekCollection rubriekCollection, IEnumerable<IRubriek> rubrieken)
        {
            foreach (var rubriek in rubrieken)
            {
                rubriekCollection.Add(rubriek);
            }
        }
    }
}
