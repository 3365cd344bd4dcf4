using Velrorel.Core.Domain.Aangiftes;

namespace Velrorel.Biztax.Aangiftes.Factories
{
    /// <summary>
    /// T is covariant, so a factory for a derived aangifte also serves where IAangifte is expected.
    /// </summary>
    public interface IAangifteFactory<out T> where T : IAangifte
    {
        /// <summary>
        /// Creëer een nieuwe <typeparamref name="T"/>
        /// </summary>
        /// <returns>An instance of <typeparamref name="T"/></returns>
        T Create();
    }
}
