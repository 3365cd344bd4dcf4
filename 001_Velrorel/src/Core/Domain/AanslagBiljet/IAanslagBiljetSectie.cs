using System.Collections.Generic;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    /// <summary>
    /// Een sectie, dit is een collection van entries, kan meerdere entry soorten
    /// bevatten.    
    /// </summary>
    public interface IAanslagBiljetSectie
    {
        /// <summary>
        /// Heeft de sectie een description voor de tabel met de resultaten?
        /// Bv deel 1: Berekening
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Heeft deze sectie een description?
        /// </summary>
        bool HasDescription { get; }

        /// <summary>
        /// De entries in de tabel met de resultaten.
        /// </summary>
        IList<IAanslagBiljetEntry> Entries { get; set; }
    }
}
