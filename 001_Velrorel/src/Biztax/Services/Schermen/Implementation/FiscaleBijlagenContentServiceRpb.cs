/*
 * Tracks the current RPB dossier through the container's change event and builds the 274APT8
 * bijlage screen or checks whether that bijlage is filled in; both calls read the stored dossier,
 * so a change must be handled first.
 */
using Velrorel.Biztax.Domain;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Bijlagen;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Windows.ViewModels;


namespace Velrorel.Biztax.Services.Schermen.Implementation {
    public partial class FiscaleBijlagenContentServiceRpb : IFiscaleBijlagenContentService {
        private readonly IFactory<IAangifte274APT8ViewModel> _aangifte274Apt8ViewModelFactory;

        /// <summary>
        /// Set only through Handle, so it stays null until the first dossier change arrives.
        /// </summary>
        private IDossierRpb _dossierRpb;
        public FiscaleBijlagenContentServiceRpb(ICurrentDossierContainer currentDossierContainer,
            IFactory<IAangifte274APT8ViewModel> aangifte274Apt8ViewModelFactory) {
            _aangifte274Apt8ViewModelFactory = aangifte274Apt8ViewModelFactory;
            // The hard cast throws when the new dossier is not an IDossierRpb.
            currentDossierContainer.OnDossierChanged +=
                (sender, args) => Handle((IDossierRpb) args.NewDossier);
        }

        public void Handle(IDossierRpb dossier) {
            _dossierRpb = dossier;
        }

        #region IFiscaleBijlagenContentService Members

        public IToolWindowContentScreen GetBijlageScreen274APT8() {
            var result = _aangifte274Apt8ViewModelFactory.Create();
            // Each call gives a fresh view model bound to the current dossier's bijlage.
            result.Set(_dossierRpb.Bijlage274APT8);
            return result;
        }

        public bool IsBijlage274APT8Ingevuld() {
            return _dossierRpb.Bijlage274APT8.IsIngevuld();
        }
        #endregion
    }
}
