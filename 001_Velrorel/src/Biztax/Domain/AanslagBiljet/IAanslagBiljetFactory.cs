using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Domain.AanslagBiljet
{
    /// <summary>
    /// Builders that need an empty biljet to fill get one here.
    /// </summary>
    public interface IAanslagBiljetFactory
    {
        /// <summary>
        /// Creëer een <see cref="IAanslagBiljet"/>
        /// </summary>
        /// <returns>Een nieuwe <see cref="IAanslagBiljet"/></returns>
        IAanslagBiljet Create();
    }
}
