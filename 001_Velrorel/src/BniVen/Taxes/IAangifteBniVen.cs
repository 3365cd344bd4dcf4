/*
 * Base read contract for a BniVen declaration: values are looked up by taxonomy concept or by
 * integer rubriek id through typed, boolean and monetary accessors, next to summary properties.
 */
using Velrorel.BniVen.Entities.Aangifte;
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Biztax;
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.BniVen.Taxes
{
    public interface IAangifteBniVen
    {
        /// <summary>
        /// Returns the general IBijlage type, so callers needing a specific Bijlage class must
        /// cast.
        /// </summary>
        IBijlage GetBijlage(BiztaxAangifteNummers bijlageNummer);
        Rubriek<T> Get<T>(AangifteBniVenTaxonomie concept) where T : System.IComparable;
        Rubriek<T> Get<T>(int rubriekId) where T : System.IComparable;
        bool GetBool(AangifteBniVenTaxonomie concept);
        double GetMonetary(AangifteBniVenTaxonomie concept);
        double GetMonetary(int rubriekId);

        bool IsStartendeKmo { get; }
        bool VerlaagdTariefKmo { get;}

        int AantalKwartalen { get; }
        double BelastbareGereserveerdeWinst { get; }
        double VerworpenUitgaven { get; }
        double BelastbaarInkomen { get;  }
    }
}
