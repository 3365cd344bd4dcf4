using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Aangiftes.Entities
{
    /// <summary>
    /// Een rij van een aangifte (zie AangifteRow): haar rubrieken en haar fout.
    /// </summary>
    public interface IAangifteRow
    {
        RubriekCollection Rubrieken { get; set; }
        string RowError { get; set; }
        IRubriek this[int rubriekId] { get; set; }
        string GetFirstError();
    }
}
