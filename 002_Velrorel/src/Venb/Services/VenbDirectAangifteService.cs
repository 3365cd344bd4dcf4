using Caliburn.Micro;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Domain.Aangiftes;
using Velrorel.Venb.Entities.VenbDirect;

namespace Velrorel.Venb.Services
{
    /// <summary>
    /// Holds the simulation the VenbDirect screens work on. The screens rebuild when
    /// AangifteVenbDirect is replaced; a simulation reaches the dossier only through SaveToDossier.
    /// </summary>
    public class VenbDirectAangifteService : PropertyChangedBase, IVenbDirectAangifteService
    {
        private readonly VenbDirectFactory _venbDirectFactory = new VenbDirectFactory();
        private IDossierVenb _dossier;
        private IAangifte _aangifteVenbDirect;
        private bool _canLoad;

        public IAangifte AangifteVenbDirect
        {
            get { return _aangifteVenbDirect; }
            set
            {
                _aangifteVenbDirect = value;
                NotifyOfPropertyChange(() => AangifteVenbDirect);
            }
        }

        public IAangifte Aangifte2751A { get; set; }

        public bool CanLoad
        {
            get { return _canLoad; }
            set
            {
                if (value == _canLoad) return;
                _canLoad = value;
                NotifyOfPropertyChange(() => CanLoad);
            }
        }

        /// <summary>
        /// Shows the simulation stored in the dossier, or a new one when it holds none.
        /// </summary>
        public void Set(IDossierVenb dossier)
        {
            _dossier = dossier;
            Aangifte2751A = dossier.Aangifte2751A;
            CanLoad = dossier.HasVenbDirect();

            if (CanLoad)
                LoadFromDossier();
            else
                New();
        }

        /// <summary>
        /// A simulation with every rubriek at its default; the calculations are run once so the
        /// results match the emptied input.
        /// </summary>
        public void New()
        {
            var aangifte = _venbDirectFactory.CreateAangifte(Aangifte2751A);
            aangifte.Rubrieken.ResetRubriekValues();
            aangifte.Rubrieken.RedoAllCalculations();
            AangifteVenbDirect = aangifte;
        }

        /// <summary>
        /// A simulation that starts from the figures of the 275.1.A return.
        /// </summary>
        public void OvernameWaardesAangifte()
        {
            AangifteVenbDirect = _venbDirectFactory.CreateAangifte(Aangifte2751A);
        }

        public void LoadFromDossier()
        {
            if (!CanLoad) return;
            AangifteVenbDirect = _dossier.VenbDirect;
        }

        public void SaveToDossier()
        {
            _dossier.VenbDirect = AangifteVenbDirect;
            CanLoad = _dossier.HasVenbDirect();
        }
    }
}
