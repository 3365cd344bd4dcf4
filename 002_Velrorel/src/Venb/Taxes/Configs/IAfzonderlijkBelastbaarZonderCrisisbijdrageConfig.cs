/*
 * Six read-only double rates. Unlike the interfaces that carry TariefAanvullendeCrisisbijdrage,
 * this one inherits nothing, so implementations supply only these values.
 */
namespace Velrorel.Venb.Taxes.Configs
{
    public interface IAfzonderlijkBelastbaarZonderCrisisbijdrageConfig
    {
        double TariefVerdelingMaatschappelijkVermogen { get; } 
        double TariefOverschotVerdelingMaatschappelijkVermogen { get; }
        double TariefVoordelenVennootschappenInVereffening { get; }
        double TariefLandbouwsubsidies { get; } 
        double TariefLiquidatieReserve { get; } 
        double TariefTerugbetalingBelastingkredietOenO { get; }
    }
}
