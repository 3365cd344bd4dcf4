/*
 * Two settings, an exempt amount and a minimum percentage, both read-only doubles.
 */
namespace Velrorel.Rpb.Taxes.Aanslag
{
    public interface IVermeerderingOnvoldoendeVoorafbetalingenConfig
    {
        double VermeerderingOnvoldoendeVaBedragVrijstelling { get;} // 827.02
        double VermeerderingOnvoldoendeVaMinimumPercentage { get; } // 827.03
    }
}
