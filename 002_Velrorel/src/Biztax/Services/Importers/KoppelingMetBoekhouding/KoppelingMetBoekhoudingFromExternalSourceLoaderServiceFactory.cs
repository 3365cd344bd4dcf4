/*
 * Builds one import service per Venb dossier. The file-loader factory and the return-update
 * service are injected once and shared by every service it creates, so the dossier is the only
 * input per call. A null dossier is rejected by the service's own constructor with
 * ArgumentNullException, not here.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Entities.KoppelingMetBoekhouding;

namespace Velrorel.Biztax.Services.Importers.KoppelingMetBoekhouding
{
    public class KoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory : IKoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory
    {
        private readonly IGrootboekRekeningFromFileLoaderFactory _loaderFactory;
        private readonly IAangifteWithKoppelingMetBoekhoudingService _aangifteWithKoppelingMetBoekhoudingService;

        public KoppelingMetBoekhoudingFromExternalSourceLoaderServiceFactory(IGrootboekRekeningFromFileLoaderFactory loaderFactory,
            IAangifteWithKoppelingMetBoekhoudingService aangifteWithKoppelingMetBoekhoudingService)
        {
            _loaderFactory = loaderFactory;
            _aangifteWithKoppelingMetBoekhoudingService = aangifteWithKoppelingMetBoekhoudingService;
        }

        public IKoppelingMetBoekhoudingFromExternalSourceLoaderService Create(IDossierVenb dossierVenb)
        {
            return new KoppelingMetBoekhoudingFromExternalSourceLoaderService(dossierVenb, _loaderFactory, _aangifteWithKoppelingMetBoekhoudingService);
        }
    }
}
