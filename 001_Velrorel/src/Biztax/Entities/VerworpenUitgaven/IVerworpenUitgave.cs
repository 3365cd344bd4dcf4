using Velrorel.Core.Domain.Rubrieken;
using System.ComponentModel;

namespace Velrorel.Biztax.Entities.VerworpenUitgaven
{
    public interface IVerworpenUitgave : INotifyPropertyChanged
    {
        /// <summary>
        /// Read-only, unlike the user-entered values below, so it is never set directly.
        /// </summary>
        double Totaal { get; }

        // Open waardes die door de gebruiker ingegeven kunnen worden
        string Omschrijving { get; set; }
        double Bedrag { get; set; }
        double PctVerworpen { get; set; }
        double PctBeperkenTot { get; set; }

        /// <summary>
        /// De rubriek die omschrijving bijhoudt. Deze klasse houdt de "doorkoppeling" naar de correcte rubriek bij
        /// </summary>
        Rubriek<string> OmschrijvingRubriek { get; }
        /// <summary>
        /// Each value has its own Rubriek that links it through to the correct rubriek, like
        /// OmschrijvingRubriek does.
        /// </summary>
        Rubriek<double> BedragRubriek { get; }
        Rubriek<double> PctVerworpenRubriek { get; }
        Rubriek<double> PctBeperktenTotRubriek { get; }

        Rubriek<double> TotaalRubriek { get; }

        IVerworpenUitgave Clone();
    }
}
