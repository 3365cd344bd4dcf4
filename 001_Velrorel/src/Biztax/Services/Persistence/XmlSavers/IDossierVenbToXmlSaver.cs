/*
 * Extends the Biztax dossier XML saver with SetDossierData for an IDossierVenb.
 */
using Velrorel.Biztax.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers {
    public interface IDossierVenbToXmlSaver : IBiztaxDossierToXmlSaver {

        void SetDossierData(IDossierVenb dossier);

    }
}
