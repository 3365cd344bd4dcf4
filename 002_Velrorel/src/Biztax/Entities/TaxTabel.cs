using System.Collections.Generic;

namespace Velrorel.Biztax.Entities
{
    /// <summary>
    /// Het resultaat van een belastingberekening: per rubriek (nummer) het berekende bedrag.
    /// </summary>
    public class TaxTabel : Dictionary<int, double>
    {
    }
}
