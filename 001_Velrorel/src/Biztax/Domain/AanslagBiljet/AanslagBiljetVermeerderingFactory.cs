/*
 * Builds an IAanslagBiljetVermeerdering for the dossier the container last announced. The
 * constructor caches each new dossier from the container's event. Create passes the builder three
 * things: HoofdAangifte, a bijlage lookup by number, and the dossier's Berekeningsprotocol.
 */
using Velrorel.Biztax.Creation.Builders;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.AanslagBiljet;

namespace Velrorel.Biztax.Domain.AanslagBiljet
{
    public class AanslagBiljetVermeerderingFactory : IAanslagBiljetVermeerderingFactory
    {
        private IDossierBiztaxModule _dossier;
        private readonly IAanslagBiljetVermeerderingBuilder _aanslagbiljetBuilder;

        public AanslagBiljetVermeerderingFactory(IAanslagBiljetVermeerderingBuilder aanslagbiljetBuilder, ICurrentDossierContainer currentDossierContainer)
        {
            _aanslagbiljetBuilder = aanslagbiljetBuilder;
            currentDossierContainer.OnDossierChanged += (sender, args) => _dossier = args.NewDossier;

        }

        public IAanslagBiljetVermeerdering Create()
        {
            // Requires a dossier to have been set after construction. GetBerekeningsprotocol is
            // called once per Create, while the bijlage lookup runs each time the builder calls
            // it.
            return _aanslagbiljetBuilder.Build(_dossier.HoofdAangifte, nummer => _dossier.GetBijlage(nummer), _dossier.GetBerekeningsprotocol());
        }
    }
}
