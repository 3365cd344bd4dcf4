/*
 * Builds a Rubriek<T> with the given id, the default value passed as both value arguments and the
 * restriction attached, returned as IRubriek.
 */
using System;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Providers
{
    public class RubriekCreater
    {
        public IRubriek CreateRubriek<T>(int rubriekId, T defaultValue, IRestriction<T> valueRestriction) where T : IComparable
        {
            var rubriek = new Rubriek<T>(rubriekId, defaultValue, defaultValue) { ValueRestriction = valueRestriction };
            return rubriek;
        }
    }
}
