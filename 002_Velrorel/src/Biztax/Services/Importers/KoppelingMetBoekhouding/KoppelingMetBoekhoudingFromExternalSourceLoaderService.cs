using System;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding
{
    /// <summary>
    /// Leest de grootboekrekeningen uit het bestand van een extern boekhoudpakket (het xml-bestand
    /// dat ook de aangifte aanlevert) in de koppeling van het dossier, activeert die koppeling en
    /// werkt de aangifte bij. Een bestand zonder rekeningen laat de koppeling ongemoeid.
    /// </summary>
    public class KoppelingMetBoekhoudingFromExternalSourceLoaderService : IKoppelingMetBoekhoudingFromExternalSourceLoaderService
    {
        private readonly IDossierVenb _dossier;
        private readonly IGrootboekRekeningFromFileLoaderFactory _loaderFactory;
        private readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;

        public KoppelingMetBoekhoudingFromExternalSourceLoaderService(IDossierVenb dossier,
            IGrootboekRekeningFromFileLoaderFactory loaderFactory,
            IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService)
        {
            if (dossier == null) throw new ArgumentNullException("dossier");
            _dossier = dossier;
            _loaderFactory = loaderFactory;
            _aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
        }

        /// <summary>
        /// Een dossier dat van het vorige aanslagjaar is overgenomen (fromDossierIjr) of dat al een
        /// koppeling heeft, wordt gesynchroniseerd, zodat de bestaande koppelingen blijven; anders
        /// wordt de koppeling nieuw ingelezen.
        /// </summary>
        public void Import(string filename, bool fromDossierIjr)
        {
            IGrootboekRekeningFromFileLoader loader = _loaderFactory.Create(filename);
            var rekeningen = loader.Load(filename);
            if (rekeningen.Count == 0) return;

            IKoppelingMetBoekhouding koppeling = _dossier.KoppelingMetBoekhouding;
            if (fromDossierIjr || koppeling.HasKoppeling)
                koppeling.Sync(rekeningen);
            else
                koppeling.Load(rekeningen);

            koppeling.Filename = filename;
            koppeling.ShouldAddWinstVerliesRekeningen = !loader.IsAdsolutFile(filename);
            koppeling.IsActive = true;

            _aangifteWithKoppelingMetBoekhoudingService.Set(_dossier);
            _aangifteWithKoppelingMetBoekhoudingService.UpdateAangifteAfterEnable();
            _aangifteWithKoppelingMetBoekhoudingService.UpdateAangifteWhileKoppelingIsActive();
        }
    }
}
