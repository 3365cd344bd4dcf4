/*
 * Extends the basis-and-tarief entry with a MinValue and MaxValue pair of doubles.
 */
using Velrorel.Core.Domain.Rubrieken;

namespace Velrorel.Core.Domain.AanslagBiljet
{
    public interface IAanslagBiljetEntryBasisTariefMetInterval  
        : IAanslagBiljetEntryBasisTarief
    {
        double MinValue { get; set; }
        double MaxValue { get; set; }
    }
}
