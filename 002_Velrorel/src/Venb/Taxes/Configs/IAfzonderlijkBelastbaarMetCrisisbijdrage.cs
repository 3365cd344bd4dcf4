/*
 * Read-only double rates extending IAanvullendeCrisisbijdrage, so an implementation must supply
 * TariefAanvullendeCrisisbijdrage alongside the five rates declared here.
 */
namespace Velrorel.Venb.Taxes.Configs
{
    public interface IAfzonderlijkBelastbaarMetCrisisbijdrage : IAanvullendeCrisisbijdrage
    {
        double TariefBelastbareReservesKredietverenigingen34 { get; }
        double TariefBelastbareReservesKredietverenigingen28 { get; }
        double TariefDividendenAmbachtsOutillageEnHuisvesting { get; }
        double TariefNietVerantwoordeKosten100 { get; }
        double TariefNietVerantwoordeKosten50 { get; }
    }
}
