using System.Collections.Generic;
using Velrorel.Printing.Elements;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Service dat gebruik moet maken van je bijlage wanneer de bijlage meer entries bevat dan de voorzien plaats op het aangifte formulier.
    /// (Dan worden rijen gecreëerd in de aangifte om alle entries toch op te sommen)
    /// </summary>
    public interface IBijlageRowsInHoofdAangifteService
    {
        /// <summary>
        /// Kijkt of er nog onverwerkte rijen van de andere belastbare reserves zijn
        /// </summary>
        /// <returns>True indien er nog onverwerkte rijen zijn, false indien alle rijen reeds verwerkt werden</returns>
        bool HasNextAndereBelastbareReservesRow();
        /// <summary>
        /// Pairs with HasNextAndereBelastbareReservesRow; check that first, because rows are handed
        /// out one at a time until none stay unprocessed.
        /// </summary>
        TableRow GetNextAndereBelastbareReservesRow();
        bool HasNextAndereInDeBalansVermeldeReservesRow();
        TableRow GetNextAndereInDeBalansVermeldeReservesRow();
        /// <summary>
        /// Each detail-data getter has a matching HasNext method further down, and the two are
        /// meant to be called in pairs.
        /// </summary>
        TableRow GetNextDetailData5404Row();
        TableRow GetNextDetailData5414Row();
        TableRow GetNextDetailData5424Row();
        TableRow GetNextDetailData5434Row();
        TableRow GetNextDetailData5444Row();
        TableRow GetNextDetailData5454Row();
        bool HasNextDetailData5404Row();
        bool HasNextDetailData5414Row();
        bool HasNextDetailData5424Row();
        bool HasNextDetailData5434Row();
        bool HasNextDetailData5444Row();
        bool HasNextDetailData5454Row();
        IEnumerable<TableRow> GetAllAndereBelastbareReservesRows();
        IEnumerable<TableRow> GetAllAndereInBalansVermeldeReserves();
        /// <summary>
        /// The HasNext/GetNext pairs keep state between calls, and Reset is the only member here
        /// that clears it.
        /// </summary>
        void Reset();
    }
}
