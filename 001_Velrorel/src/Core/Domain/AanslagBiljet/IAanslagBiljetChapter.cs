using System.Collections.Generic;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// A chapter of the assessment: a title, a column header choice and its sections.
    /// HasDescription is read-only and derived from Description, so set Description to change it.
    /// An unset ColumnHeaders value holds None, the first member of its enum. Secties is settable
    /// as a whole, so code that keeps a reference to the old list will not see a replaced list.
    /// </summary>
    public interface IAanslagBiljetChapter
    {
        /// <summary>
        /// Wordt er geen inkom weergegeven? Dan is het resultaat
        /// de beslissende factor om eventueel de resultaatdescription 
        /// vs de description te gebruiken.
        /// (zie hoofdaangifte.aspx)
        /// </summary>
        bool IsResultaatChapter { get; set; }

        /// <summary>
        /// De titel van het deel
        /// (bv. Berekening)
        /// De titel is voor elke taal van het aanslagbiljet gelijk.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Is de description niet null of ingevuld met een lengte groter dan 0?
        /// </summary>
        bool HasDescription { get; }

        /// <summary>
        /// De header die bovenaan de entries getoond moet worden.
        /// (de entry AardBelasting)
        /// </summary>
        AanslagBiljetSectieColumnHeaders ColumnHeaders { get; set; }

        /// <summary>
        /// Het aanslagbiljet kan per deel in meerdere secties verdeeld zijn
        /// Duidelijkst zichtbaar voor vennootschapsbelasting:
        /// Deel 1 Berekening, de secties zijn:
        /// correspondentierekeningnummer        
        /// Totaalbedrag van de betaling (lijn ABC-bankrekening)
        /// Aard der belastingen (belasting op inkomsten ...)
        /// Berekening belastbaar inkomen ...
        /// Gelukkig z'n die die dat uitgelegd hebben.
        /// Sectie1: correspondentierekeningnummer        
        ///          Totaalbedrag van de betaling (lijn ABC-bankrekening)
        ///              De ternijnbetalingen
        /// Sectie 2: Aard der belastingen
        /// Sectie3 :Berekening belastbaar inkomen
        /// </summary>
        IList<IAanslagBiljetSectie> Secties { get; set; }
            
    }
}
