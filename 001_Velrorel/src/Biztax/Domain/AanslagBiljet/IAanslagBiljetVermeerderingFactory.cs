using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Domain.AanslagBiljet
{
    /// <summary>
    /// Counterpart of IAanslagBiljetFactory for the vermeerdering part of the notice.
    /// </summary>
    public interface IAanslagBiljetVermeerderingFactory
    {
        /// <summary>
        /// Creëer een <see cref="IAanslagBiljetVermeerdering" />
        /// </summary>
        /// <returns>Een nieuwe <see cref="IAanslagBiljetVermeerdering" /></returns>
        IAanslagBiljetVermeerdering Create();
    }
}
