/*
 * Supplies the fixed XML element names for the sections of a dossier module; each property returns
 * a constant string, so the same name is used every time a section is written or looked up.
 */
namespace Velrorel.Biztax.Services.Persistence
{
    public class DossierBiztaxModuleXmlNodeNameProvider
    {
        public string Dossier { get { return "dossier"; } }
        public string DossierInfo { get { return "algemeen"; } }
        public string Aangifte { get { return "codes"; } }
        public string VerworpenUitgaven { get { return "verworpenUitgaven"; } }
        public string VenbDirect { get { return "venbdirect"; } }
        public string BiztaxPersoon { get { return "biztaxContactPersoon";} }
        public string BiztaxBijlagen { get { return "biztaxDocumenten"; } }
        public string KoppelingMetBoekhouding { get { return "boekhouding"; } }
    }

    
}
