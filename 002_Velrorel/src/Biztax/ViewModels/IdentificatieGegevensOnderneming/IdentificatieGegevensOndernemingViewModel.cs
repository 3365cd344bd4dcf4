/*
 * Stores the four identification parts handed to its constructor and exposes them for binding; it
 * adds no behaviour of its own.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.IdentificatieGegevensOnderneming
{
    /// <summary>
    /// Identification screen of the company, made of four parts shown one below the other.
    /// </summary>
    public class IdentificatieGegevensOndernemingViewModel : Screen, IIdentificatieGegevensOndernemingViewModel
    {
        /// <summary>
        /// The shown implementations of these parts follow the current dossier themselves, so this
        /// screen never has to reassign them after construction.
        /// </summary>
        public IWettelijkeOndernemingsGegevensViewModel WettelijkeOndernemingsGegevens { get; private set; }
        public IAdresGegevensOndernemingViewModel AdresGegevensOnderneming { get; private set; }
        public IBankgegevensViewModel Bankgegevens { get; private set; }
        public IContactGegevensViewModel ContactGegevens { get; private set; }

        /// <summary>
        /// The arguments are stored without null checks, so a null part leaves its property null.
        /// </summary>
        public IdentificatieGegevensOndernemingViewModel(IWettelijkeOndernemingsGegevensViewModel wettelijkeOndernemingsGegevens,
            IAdresGegevensOndernemingViewModel adresGegevensOnderneming,
            IBankgegevensViewModel bankgegevens,
            IContactGegevensViewModel contactGegevens)
        {
            WettelijkeOndernemingsGegevens = wettelijkeOndernemingsGegevens;
            AdresGegevensOnderneming = adresGegevensOnderneming;
            Bankgegevens = bankgegevens;
            ContactGegevens = contactGegevens;
        }
    }
}
