/*
 * Extends the general tax calculator contract with two Rpb assessment sheets, the plain sheet and
 * the surcharge sheet.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Rpb.Taxes
{
    public interface ITaxCalculatorServiceRpb : ITaxCalculatorService
    {
        IAanslagBiljet AanslagBiljet { get; }
        IAanslagBiljetVermeerdering AanslagBiljetVermeerdering { get; }
    }
}
