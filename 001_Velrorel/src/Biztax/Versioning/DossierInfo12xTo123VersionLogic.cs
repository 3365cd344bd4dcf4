/*
 * Converter from version 12.0 up to 12.3 that corrects a dossier's gemeente to the name the
 * provider pairs with its postcode.
 */
namespace Velrorel.Biztax.Versioning
{
    using Velrorel.Core.Entities;
    using Velrorel.FileManagement.Providers;
    using Velrorel.FileManagement.Providers.Venb;

    public class DossierInfo12xTo123VersionLogic : VersionConverterBase<IDossierInfoVennootschap>
    {
        readonly VennootschapsBelastingProvider _provider;

        public DossierInfo12xTo123VersionLogic() : base(new Version(12, 0), new Version(12, 3)) 
        {
            _provider = new VennootschapsBelastingProvider(new ControleKantoorInfoProvider(), new GemeenteMetPostcodeProvider());
        }

        public override IDossierInfoVennootschap Convert(IDossierInfoVennootschap dossierInfo)
        {
            var postDossier = dossierInfo.PostCode;
            var gemeenteDossier = dossierInfo.Gemeente;

            // When the lookup returns null the dossier is returned unchanged; otherwise only a
            // differing gemeente is overwritten, and the postcode is never touched.
            var valid = _provider.LookupPostcodeGemeente(postDossier, gemeenteDossier);

            if (valid != null && gemeenteDossier != valid.Gemeente)
            {
                dossierInfo.Gemeente = valid.Gemeente;
            }

            return dossierInfo;
        }
    }
}
