/*
 * Provides dossier file operations (new, load, save, save as, exit) for a dossier type T by
 * forwarding each call to a DossierManager obtained once from a factory at construction. The
 * constructor also subscribes to the manager's OnDossierChanged event and passes each changed
 * dossier to the current-dossier container, so the container follows whatever dossier the manager
 * creates or loads. DossierId and Module read straight through the manager's current dossier.
 */
using Velrorel.Biztax.Entities;
using System;
using Velrorel.Core.Domain;
using Velrorel.Core;
using Velrorel.Core.Dossier;
using Velrorel.Biztax.Domain;

namespace Velrorel.Biztax.Services.Persistence
{
    public class DossierPersistenceToFileService<T> : IBiztaxDossierService, IDossierPersistenceService<T>
        where T : class, IDossierFile, IDossierBiztaxModule, new()
    {
        #region Properties
        public DossierManager<T> DossierManager { get; set; }

        public string DossierId
        {
            get { return DossierManager.Dossier.DossierInfoVennootschap.DossierId; }
        }

        public BiztaxModules Module
        {
            get { return DossierManager.Dossier.Module; }
        }
        #endregion

        #region Constructor

        public DossierPersistenceToFileService(IDossierManagerFactory<T> dossierManagerFactory, ICurrentDossierContainer currentDossierContainer)
        {
            if (dossierManagerFactory == null) throw new ArgumentNullException("dossierManagerFactory");
            DossierManager = dossierManagerFactory.Create();
            // A factory that returns null is rejected here, so the forwarding methods below never
            // have to handle a missing manager.
            if (DossierManager == null) throw new ArgumentException("DossierManager via DossierManagarFactory is null");            
            DossierManager.OnDossierChanged += (sender, handler) => currentDossierContainer.SetDossier(handler.Dossier);
        }
        #endregion

        #region Methods
        public void New()
        {
            DossierManager.New();
        }

        public void Load()
        {
            DossierManager.Load();
        }

        public void Load(string filename)
        {
            // Null and empty names are both rejected with ArgumentNullException before the manager
            // is called.
            if (string.IsNullOrEmpty(filename)) throw new ArgumentNullException("filename");
            DossierManager.Load(filename);
        }

        public void Save()
        {
            DossierManager.Save();
        }

        public void SaveAs()
        {
            DossierManager.SaveAs();
        }

        public bool Exit()
        {
            // Application settings are persisted only when the manager agrees to quit; a refused
            // quit returns false and leaves the settings unsaved.
            if (DossierManager.TryQuit())
            {
                Properties.Settings.Default.Save();
                Properties.Settings.Default.Save();
                return true;
            }
            else
                return false;
        }
        #endregion
    }    
}
