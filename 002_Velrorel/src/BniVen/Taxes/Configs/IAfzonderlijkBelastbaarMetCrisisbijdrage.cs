/*
 * Adds two double rates, TariefNietVerantwoordeKosten100 and TariefNietVerantwoordeKosten50, to
 * the inherited crisis-contribution rate.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IAfzonderlijkBelastbaarMetCrisisbijdrage : IAanvullendeCrisisbijdrage
    {
        double TariefNietVerantwoordeKosten100 { get; }
        double TariefNietVerantwoordeKosten50 { get; }
    }
}
