/*
 * Builds an IAanslagBiljet for whichever dossier the container last announced. The constructor
 * caches each new dossier from the container's event. Create passes that dossier's HoofdAangifte
 * to the builder, together with a lookup for a bijlage by number.
 */
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Domain.AanslagBiljet
{
    public class AanslagBiljetFactory : IAanslagBiljetFactory
    {
        private IDossierBiztaxModule _dossier;
        private readonly IAanslagBiljetBuilder _aanslagbiljetBuilder;

        public AanslagBiljetFactory(IAanslagBiljetBuilder aanslagbiljetBuilder, ICurrentDossierContainer currentDossierContainer)
        {
            _aanslagbiljetBuilder = aanslagbiljetBuilder;
            currentDossierContainer.OnDossierChanged += (sender, args) =>
            {
                _dossier = args.NewDossier;
            };
        }

        public IAanslagBiljet Create()
        {
            // _dossier is filled only by OnDossierChanged, so Create needs a dossier to have been
            // set first. The lookup reads _dossier each time the builder calls it.
            return _aanslagbiljetBuilder.Build(_dossier.HoofdAangifte, nummer => _dossier.GetBijlage(nummer));
        }
    }
}
