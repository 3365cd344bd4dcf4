using Velrorel.Biztax.Anonimizer;
using Velrorel.Core.DossierContainer;
using Velrorel.Rpb.Factories;

namespace Velrorel.Rpb.Anonimizer
{
    /// <summary>
    /// Removes the identifying data of the Rpb dossier held in a container, so the container can be
    /// sent along with the usage statistics. The container is loaded, anonimized and written back
    /// in place.
    /// </summary>
    public class RpbDossierAnonimizer : IDossierAnonimizer
    {
        public void Anonimize(IDossierContainer container, string fileName)
        {
            // The loader needs no dialogs nor id generator, it only reads and writes the container.
            var dossierLoader = new DossierManagerRpbFactory(null, null).CreateDossierLoader();
            var dossier = dossierLoader.Load(container);
            dossier.Anonimize(fileName);
            dossierLoader.Save(container, dossier);
        }
    }
}
