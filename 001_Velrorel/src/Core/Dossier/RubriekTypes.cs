/*
 * Kinds of rubriek value, from monetary and percentage types to date, string and identifier types;
 * Monetary14D2 is 0, the default.
 */
namespace Velrorel.Core.Dossier
{
    public enum RubriekTypes
    {
        Monetary14D2,
        NonPositiveMonetary14D2,
        NonNegativeMonetary14D2,
        NonNegativeDecimal6D2,
        Percentage,
        Integer,
        NonNegativeInteger6,
        AantalKwartalenType,
        Boolean,
        Date,
        NameId,
        Nature,
        String,
        AjrVolgnummer,
        NationaalNummer,
    }
}
