/*
 * Declares five read-only double values: ExitheffingVaTarief plus four TariefVaGemiddeld variants,
 * one base and three quarter-suffixed ones.
 */
namespace Velrorel.BniVen.Taxes.Configs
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
