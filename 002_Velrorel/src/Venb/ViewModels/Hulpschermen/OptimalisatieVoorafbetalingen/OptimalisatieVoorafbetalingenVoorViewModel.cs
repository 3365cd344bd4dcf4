/*
 * Tracks which optimisation target is chosen, no surcharge or no tax, as two mutually exclusive
 * check flags plus the matching SoortBerekening value. GeenVermeerdering and GeenBelasting each
 * set all three together. The constructor selects no surcharge by default.
 */
using Caliburn.Micro;
using Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen.Berekening;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public class OptimalisatieVoorafbetalingenVoorViewModel : Screen
    {
        private OptimalisatieSoortBerekening _soortBerekening;

        /// <summary>
        /// Read by the host when calculating; setting it directly does not update the two check
        /// flags.
        /// </summary>
        public OptimalisatieSoortBerekening SoortBerekening
        {
            get { return _soortBerekening; }
            set
            {
                if (value == _soortBerekening) return;
                _soortBerekening = value;
                NotifyOfPropertyChange(() => SoortBerekening);
            }
        }

        private bool _isGeenVermeerderingChecked;

        /// <summary>
        /// Only one of this and IsGeenBelastingChecked is true after either method runs; the
        /// setters alone do not enforce that.
        /// </summary>
        public bool IsGeenVermeerderingChecked
        {
            get { return _isGeenVermeerderingChecked; }
            set
            {
                if (value == _isGeenVermeerderingChecked) return;
                _isGeenVermeerderingChecked = value;
                NotifyOfPropertyChange(() => IsGeenVermeerderingChecked);
            }
        }

        private bool _isGeenBelastingChecked;

        public bool IsGeenBelastingChecked
        {
            get { return _isGeenBelastingChecked; }
            set
            {
                if (value == _isGeenBelastingChecked) return;
                _isGeenBelastingChecked = value;
                NotifyOfPropertyChange(() => IsGeenBelastingChecked);
            }
        }

        private bool _isGeenBelastingEnabled;

        public bool IsGeenBelastingEnabled
        {
            get { return _isGeenBelastingEnabled; }
            set
            {
                if (value == _isGeenBelastingEnabled) return;
                _isGeenBelastingEnabled = value;
                NotifyOfPropertyChange(() => IsGeenBelastingEnabled);
            }
        }

        public OptimalisatieVoorafbetalingenVoorViewModel()
        {
            GeenVermeerdering();
        }

        /// <summary>
        /// Sets both flags before the enum, so handlers on SoortBerekening see consistent flags;
        /// calling it when this target is already selected raises no notifications.
        /// </summary>
        public void GeenVermeerdering()
        {
            IsGeenVermeerderingChecked = true;
            IsGeenBelastingChecked = false;
            SoortBerekening = OptimalisatieSoortBerekening.GeenVermeerdering;
        }

        /// <summary>
        /// The mirror of GeenVermeerdering; the host's check on tax at or below zero adds its
        /// advice only with this target.
        /// </summary>
        public void GeenBelasting()
        {
            IsGeenVermeerderingChecked = false;
            IsGeenBelastingChecked = true;
            SoortBerekening = OptimalisatieSoortBerekening.GeenBelasting;
        }
    }
}
