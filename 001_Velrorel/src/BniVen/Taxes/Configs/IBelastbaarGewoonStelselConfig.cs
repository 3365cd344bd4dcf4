/*
 * Declares read-only double settings for the gewoon stelsel; by extending
 * IAanvullendeCrisisbijdrage it also requires TariefACB0020, which
 * IAfzonderlijkBelastbaarMetCrisisbijdrage shares.
 */
namespace Velrorel.BniVen.Taxes.Configs
{
    public interface IBelastbaarGewoonStelselConfig : IAanvullendeCrisisbijdrage
    {
        /// <summary>
        /// Settings mostly come in pairs differing only in a numeric name suffix; each is a
        /// separate getter, so implementers must supply every one.
        /// </summary>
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
