/*
 * Base loader contract in which every part loader reads from an IDossierFromXmlLoaderService.
 */
namespace Velrorel.Biztax.Services.Persistence.XmlLoaders {
    public interface IDossierXmlLoader {
        void Load(IDossierFromXmlLoaderService xmlLoaderService);
    }
}
