namespace Velrorel.Core.Domain.AanslagBiljet
{    
    /// <summary>
    /// Dit entry wordt nodig voor entries zoals aanslagbiljet ven, hfdst 2 van deel 2: 
    /// hoe zit het nu met die 1500 afschrijving? (kader omkaderd, hier wordt ook
    /// gerefereerd als "afschrijvingsregel for dummies")
    /// Allemaal wel wat, maar het business domein (in dit geval boekhouding) kan 
    /// je soms voor deze soort problemen gemotiveerde  uitleg geven.    
    /// Dit bepaald hetgeen waarmee in rapportengeval "Basis" ge-equal kan worden.
    /// </summary>
    public interface IAanslagBiljetEntryBasisTarief : IAanslagBiljetEntry
    {                
        /// <summary>
        /// Resultaat is inherited and settable on its own. Some factory overloads take it
        /// explicitly.
        /// </summary>
        double Basis { get; set; }        
        double Tarief { get; set; }

        /// <summary>
        /// Number of decimals shown for Tarief. Basis has no such setting.
        /// </summary>
        int DecimalPlacesTarief { get; set; }
    }
}
