/*
 * Exposes one read-only double rate, which IAfzonderlijkBelastbaarMetCrisisbijdrage and
 * IBelastbaarGewoonStelselConfig both inherit.
 */
namespace Velrorel.Venb.Taxes.Configs
{
    public interface IAanvullendeCrisisbijdrage
    {
        double TariefAanvullendeCrisisbijdrage { get; }
    }
}
