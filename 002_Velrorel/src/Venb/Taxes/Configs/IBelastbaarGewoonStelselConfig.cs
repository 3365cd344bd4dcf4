/*
 * Thirteen read-only double rates plus the inherited TariefAanvullendeCrisisbijdrage. Several come
 * in pairs that differ only by a numeric suffix, and each is a separate property the
 * implementation must fill.
 */
namespace Velrorel.Venb.Taxes.Configs
{
    public interface IBelastbaarGewoonStelselConfig : IAanvullendeCrisisbijdrage
    {
        double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter3399 { get; }
        double TariefVoorheenVrijgesteldeGereserveerdeWinstTaxShelter2958 { get; }
        double TariefMeerwaardenOpAandelen2000 { get; }
        double TariefMeerwaardenOpAandelen2500 { get; }
        double TariefVerwezenlijkteMeerwaarden3399 { get; }
        double TariefVerwezenlijkteMeerwaarden2958 { get; }
        double TariefInvesteringsreserve3399 { get; }
        double TariefInvesteringsreserve2958 { get; }
        double TariefGemobiliseerdeReserves1500 { get; }
        double TariefGemobiliseerdeReserves1000 { get; }
        double ExitTarief1250 { get; }
        double ExitTarief1500 { get; }
        double GedeelteAfzBelastbaarTarief2500 { get; }
    }
}
