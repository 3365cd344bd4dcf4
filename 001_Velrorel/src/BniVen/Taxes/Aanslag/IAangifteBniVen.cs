/*
 * Extends the base IAangifteBniVen of the parent Taxes namespace, which shares its name, with
 * read-only deduction and reserve figures; the base is named in full because the simple name would
 * refer to this interface itself.
 */
using Velrorel.BniVen.Entities.Aangifte;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    public interface IAangifteBniVen : Velrorel.BniVen.Taxes.IAangifteBniVen
    {
        double BelastbareReserves { get; }
        double BeginToestandReservesAanpassingInMeer { get; }
        double BeginToestandReservesAanpassingInMin { get; }
        double NietBelastbareBestanddelen { get; }
        double DbiEnVri { get; }
        double AftrekOctrooiInkomsten { get; }
        double AftrekInnovatieInkomsten { get; }
        double AftrekRisicokapitaal { get; }
        double VorigeVerliezen { get; }
        double InvesteringsAftrek { get; }
        double AftrekGroepsbijdrage { get; }
        double OvergenomenAftrekRisicokapitaalOnbeperkt { get; }
        double OvergenomenAftrekRisicokapitaal7Jaar { get; }
        double OvergedragenAftrekDbi { get; }
        double OvergedragenAftrekInnovatieInkomsten { get; }
        /// <summary>
        /// The only member not returned as a double.
        /// </summary>
        KorfAftrekbeperking KorfAftrekbeperking { get; }
        double TotaalResterendeWinstVoorKorfBeperking { get; }
    }
}
