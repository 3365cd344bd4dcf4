using Velrorel.Core.Domain;
using Velrorel.Core.Dossier;
using Velrorel.Core.DossierContainer;

namespace Velrorel.Core.DossierLoader
{
    /// <summary>
    /// load and save a specific dossier type from a dossier container
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IDossierLoader<T>
        where T : IDossierFile
    {
        /// <summary>
        /// algemeen soort consensus voor overal:
        /// tie New aan in SignOn functie,
        /// stockage aan Load functie
        /// </summary>
        /// <returns></returns>
        T New();
        T Load(IDossierContainer container);
        /// <summary>
        /// Returns the stored version as System.Version, so it can be compared directly.
        /// </summary>
        System.Version GetVersion(IDossierContainer container);
        void Save(IDossierContainer container, T dossier);

        /// <summary>
        /// The two overname styles and the protocol steer what is taken over while loading.
        /// </summary>
        T Load(IDossierContainer container, DossierLoaderAangifteOvernameStyle aangifteOvernameStyle, DossierLoaderFiscaleBijlagenOvernameStyle bijlagenOvernameStyle, Berekeningsprotocol berekeningsprotocol);
    }
}
