/*
 * Extends IAanvullendeCrisisbijdrage, so implementers supply TariefACB0020 plus these two doubles.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IAfzonderlijkBelastbaarMetCrisisbijdrage : IAanvullendeCrisisbijdrage
    {
        double TariefNietVerantwoordeKosten100 { get; }
        double TariefNietVerantwoordeKosten50 { get; }
    }
}
