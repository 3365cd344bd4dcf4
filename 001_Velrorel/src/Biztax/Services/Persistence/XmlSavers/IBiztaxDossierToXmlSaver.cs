/*
 * Saves an IDossierBiztaxModule into an XmlDocument. Apart from the dossier, the version,
 * aangifte, dossier info, person data, bijlagen and boekhouding flag arrive through write-only
 * properties instead of Save's argument list.
 */
using System.Xml;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Core.Entities;

namespace Velrorel.Biztax.Services.Persistence.XmlSavers {
    public interface IBiztaxDossierToXmlSaver {
        XmlDocument Save(IDossierBiztaxModule dossier);

        System.Version DossierVersion { set; }
        IAangifte Aangifte { set; }
        IDossierInfoVennootschap DossierInfoVennootschap { set; }
        IBiztaxPersoonGegevens BiztaxPersoonGegevens { set; }
        IBiztaxBijlagen BiztaxBijlagen { set; }
        bool IsGekoppeldMetBoekhouding { set; }
    }
}
