using Velrorel.Biztax.Anonimizer;
using Velrorel.Core.DossierContainer;
using Velrorel.Venb.Factories;

namespace Velrorel.Venb.Anonimizer
{
    /// <summary>
    /// Removes the identifying data of the Venb dossier held in a container, so the container can be
    /// sent along with the usage statistics. The container is loaded, anonimized and written back
    /// in place.
    /// </summary>
    public class VenbDossierAnonimizer : IDossierAnonimizer
    {
        public void Anonimize(IDossierContainer container, string fileName)
        {
            // The loader needs no dialogs nor id generator, it only reads and writes the container.
            var dossierLoader = new DossierManagerVenbFactory(null, null, null).CreateDossierLoader();
            var dossier = dossierLoader.Load(container);
            dossier.Anonimize(fileName);
            dossierLoader.Save(container, dossier);
        }
    }
}
