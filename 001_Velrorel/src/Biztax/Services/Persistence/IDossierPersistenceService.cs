/*
 * New, Load, Save, SaveAs and Exit for a dossier type that must be a class implementing
 * IDossierFile with a parameterless constructor. Load can be called with or without a filename,
 * and Exit returns a bool.
 */
using Velrorel.Core;
using Velrorel.Core.Dossier;

namespace Velrorel.Biztax.Services.Persistence {
    public interface IDossierPersistenceService<T> where T : class, IDossierFile, new() {
        DossierManager<T> DossierManager { get; }
        void New();
        void Load();
        void Load(string filename);
        void Save();
        void SaveAs();
        bool Exit();
    }
}
