/*
 * Four numbered rates, TariefVa1 to TariefVa4, each a read-only double.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public interface IVermeerderingOnvoldoendeVoorafbetalingenVoordelenConfig
    {
        double TariefVa1 { get; } // 828.03
        double TariefVa2 { get; } // 828.04
        double TariefVa3 { get; } // 828.05
        double TariefVa4 { get; } // 828.06                
    }
}
