/*
 * Upgrades company dossier info for versions from 12.0 up to but excluding 12.3 by checking the
 * gemeente against a postcode lookup. The constructor builds a VennootschapsBelastingProvider from
 * a controle-kantoor provider and a gemeente-postcode provider. The dossier's gemeente is replaced
 * only when the lookup returns a match with a different name, and the same object is returned
 * either way.
 */
using Velrorel.Core.Entities;
using Velrorel.FileManagement.Providers;
using Velrorel.FileManagement.Providers.Venb;

namespace Velrorel.Biztax.Versioning
{
    public class DossierInfo12xTo123VersionLogic : VersionConverterBase<IDossierInfoVennootschap>
    {
        private readonly VennootschapsBelastingProvider _provider;

        public DossierInfo12xTo123VersionLogic() :  base (new System.Version(12, 0), new System.Version(12, 3))
        {
            _provider = new VennootschapsBelastingProvider(new ControleKantoorInfoProvider(), new GemeenteMetPostcodeProvider());
        }

        public override IDossierInfoVennootschap Convert(IDossierInfoVennootschap dossierInfo)
        {
            var postcode = dossierInfo.PostCode;
            var gemeente = dossierInfo.Gemeente;

            var result = _provider.LookupPostcodeGemeente(postcode, gemeente);

            if (result != null && gemeente != result.Gemeente)
            {
                dossierInfo.Gemeente = result.Gemeente;
            }
            return dossierInfo;
        }
    }
}
