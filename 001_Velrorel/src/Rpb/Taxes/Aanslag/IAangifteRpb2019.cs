/*
 * Reads rubrieken of an Rpb declaration, either by AangifteRpbTaxonomie member or by integer
 * rubriek id, as a typed Rubriek<T>, a bool or a monetary double. It also exposes the starting-KMO
 * flag and the number of quarters.
 */
using System;
using Velrorel.Biztax.Aangiftes.Entities.Bijlagen;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Rpb.Taxes.Aanslag
{
    public interface IAangifteRpb2019
    {
        // Rubrieken
        Rubriek<T> Get<T>(AangifteRpbTaxonomie concept) where T :IComparable;
        Rubriek<T> Get<T>(int rubriekId) where T : IComparable;
        bool GetBool(AangifteRpbTaxonomie concept);
        double GetMonetary(AangifteRpbTaxonomie concept);
        double GetMonetary(int rubriekId);

        bool IsStartendeKmo { get; }
        int AantalKwartalen { get; } // 1,2 of 3
    }
}
