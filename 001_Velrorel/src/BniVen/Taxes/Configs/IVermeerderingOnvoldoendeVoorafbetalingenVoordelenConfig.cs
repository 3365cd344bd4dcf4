/*
 * Declares eight read-only double values: TariefVa1 to TariefVa4, and a Covid19 counterpart for
 * each of the four.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig
    {
        double TariefVa1 { get; }
        double TariefVa2 { get; }
        double TariefVa3 { get; }
        double TariefVa4 { get; }

        double TariefVa1Covid19 { get; }
        double TariefVa2Covid19 { get; }
        double TariefVa3Covid19 { get; }
        double TariefVa4Covid19 { get; }
    }
}
