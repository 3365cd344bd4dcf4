/*
 * Creates a DossierManager for a dossier type, which must be a class with a public parameterless
 * constructor.
 */
using Velrorel.Core;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Entities
{
    public interface IDossierManagerFactory<T>
        where T : class, IDossierBiztaxModule, IDossierFile, new()
    {
        DossierManager<T> Create();
    }
}
