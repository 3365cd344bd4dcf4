/*
 * Adds a lookup of a bijlage on a dossier that does not throw, turning an ArgumentException from
 * GetBijlage into a false result.
 */
using Velrorel.Biztax.Aangiftes.Entities;
using Velrorel.Core.Domain.Biztax;

namespace Velrorel.Biztax.Entities
{
    public static class DossierBizaxModuleExtensionMethods
    {
        public static bool TryGetBijlage<T>(this IDossierBiztaxModule dossier, BiztaxAangifteNummers nummer, out T bijlage)
            where T : IBijlage
        {
            try
            {
                bijlage = dossier.GetBijlage<T>(nummer);
                return true;
            }
            catch (System.ArgumentException)
            {
                // ArgumentNullException and ArgumentOutOfRangeException derive from
                // ArgumentException and also end up here; other exceptions propagate to the
                // caller.
                bijlage = default(T);
                return false;
            }
        }
    }
}
