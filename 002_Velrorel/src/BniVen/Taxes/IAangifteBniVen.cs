/*
 * Reads a BNI-vennootschappen return: boxes by AangifteBniVenTaxonomie member or by raw int id, as
 * Rubriek<T>, bool or double; attachments by number; and computed totals. The int overloads accept
 * codes with no enum member. A Q or R alias passes the same value as its long name, so the two
 * cannot be told apart here.
 */
using System;

using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.BniVen.Taxes
{
    public interface IAangifteBniVen
    {
        IBijlage GetBijlage(BiztaxAangifteNummers bijlageNummer);
        Rubriek<T> Get<T>(AangifteBniVenTaxonomie concept) where T : IComparable;
        Rubriek<T> Get<T>(int rubriekId) where T : IComparable;
        // ReSharper disable InconsistentNaming
        bool GetBool(AangifteBniVenTaxonomie concept);
        double GetMonetary(AangifteBniVenTaxonomie concept);
        double GetMonetary(int rubriekId);

        // ReSharper restore InconsistentNaming
        bool IsStartendeKmo { get; }
        bool VerlaagdTariefKmo { get; }
        int AantalKwartalen { get; }
        double BelastbareGereserveerdeWinst { get; }

        double VerworpenUitgaven { get; }
        double BelastbaarInkomen { get; }
    }
}
