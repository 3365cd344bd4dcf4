/*
 * Covariant loader that returns a T from an IDossierContainer, given an overname style and the
 * Berekeningsprotocol to use for the overname.
 */
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.DossierContainer;

namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IDossierFromDossierContainerLoader<out T> where T : class {
        T Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle overnameStyle, Berekeningsprotocol berekeningsprotocolOvername);
    }
}
