using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.BniVen.Taxes.Aanslag
{
    /// <summary>
    /// The base is written as BniVen.Taxes.IAangifteBniVen because, inside this namespace, the bare
    /// name would resolve to this interface itself.
    /// </summary>
    public interface IAangifteBniVen : BniVen.Taxes.IAangifteBniVen
    {
        #region Hulpberekeningen
        double BelastbareReserves { get; }

        /// <summary>
        /// Beginstoestand van de reserves: aanpassing in meer
        /// </summary>
        double BeginToestandReservesAanpassingInMeer { get; }

        /// <summary>
        /// Beginstoestand van de reserves: aanpassing in min
        /// </summary>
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
        double TotaalResterendeWinstVoorKorfBeperking { get; }
        /// <summary>
        /// Fully qualified because Velrorel.BniVen.Entities.Aangifte is not imported in this file.
        /// </summary>
        Velrorel.BniVen.Entities.Aangifte.KorfAftrekbeperking KorfAftrekbeperking { get; }
        #endregion
    }
}
