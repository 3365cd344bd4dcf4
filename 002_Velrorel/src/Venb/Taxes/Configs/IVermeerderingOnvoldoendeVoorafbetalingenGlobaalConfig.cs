/*
 * Five read-only double rates: ExitheffingVaTarief, and a TariefVaGemiddeld family with
 * Kwartaal-count variants 1, 2 and 3.
 */
namespace Velrorel.Venb.Taxes.Configs
{
    public interface IVermeerderingOnvoldoendeVoorafbetalingenGlobaalConfig
    {
        double ExitheffingVaTarief { get; }
        double TariefVaGemiddeld { get; }
        double TariefVaGemiddeld1Kwartaal { get; }
        double TariefVaGemiddeld2Kwartalen { get; }
        double TariefVaGemiddeld3Kwartalen { get; }
    }
}
