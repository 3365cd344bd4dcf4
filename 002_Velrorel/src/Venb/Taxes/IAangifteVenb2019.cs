/*
 * Extends IAangifteVenb with seventeen read-only double amounts and two read-only objects of the
 * Entities.Aangifte korf types. Every member is getter-only, so callers can read these figures but
 * cannot set them through this interface.
 */
namespace Velrorel.Venb.Taxes
{
    public interface IAangifteVenb2019 : IAangifteVenb
    {
        double BelastbareReserves { get; }
        double BeginToestandReservesAanpassingInMeer { get; }
        double BeginToestandReservesAanpassingInMin { get; }
        double BijVerdragVrijgesteldeWinst { get; }
        double NietBelastbareBestanddelen { get; }
        double DbiEnVri { get; }
        double AftrekOctrooiInkomsten { get; }
        double AftrekInnovatieInkomsten { get; }
        double InvesteringsAftrek { get; }
        double AftrekGroepsbijdrage { get; }
        double TotaalResterendeWinstVoorKorfBeperking { get; }
        double AftrekRisicokapitaal { get; }
        double OvergedragenDbienVri { get; }
        double OvergedragenAftrekInnovatieInkomsten { get; }
        double OvergedragenVorigeVerliezen { get; }
        double OvergedragenAftrekRisicokapitaalOnbeperkt { get; }
        double OvergedragenAftrekRisicokapitaalLaatste7Jaar { get; }
        /// <summary>
        /// Entities.Aangifte is a partial qualification. Because the file has no using directives,
        /// it resolves by searching outward from the Velrorel.Venb.Taxes namespace.
        /// </summary>
        Entities.Aangifte.KorfAftrekbeperking_Belgisch KorfAftrekbeperkingBelgisch { get; }
        Entities.Aangifte.KorfAftrekbeperking_ZonderVerdrag KorfAftrekbeperkingNietBijVerdrag { get; }
    }
}
