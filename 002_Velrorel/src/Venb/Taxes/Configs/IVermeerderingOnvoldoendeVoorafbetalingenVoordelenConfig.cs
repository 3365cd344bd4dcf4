/*
 * Eight read-only double rates: TariefVa1 to TariefVa4, and a parallel Covid19 set with the same
 * numbering, so each index has two values.
 */
namespace Velrorel.Venb.Taxes.Configs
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
