/*
 * Keeps a set of mutually exclusive choices: spread the prepayment over all four periods, or
 * target exactly one of the four periods. Each flag is a notifying property. A PropertyChanged
 * handler registered in the constructor reacts when a flag becomes true by clearing every other
 * flag, so at most one flag stays set. All flags start false, and setting a flag to false has no
 * side effect.
 */
using Caliburn.Micro;

namespace Velrorel.Venb.ViewModels.Hulpschermen.OptimalisatieVoorafbetalingen
{
    public class OptimalisatieVoorPeriodeViewModel : Screen
    {
        private bool _isVerdeelOver4PeriodesChecked;

        public bool IsVerdeelOver4PeriodesChecked
        {
            get { return _isVerdeelOver4PeriodesChecked; }
            set
            {
                if (value == _isVerdeelOver4PeriodesChecked) return;
                _isVerdeelOver4PeriodesChecked = value;
                NotifyOfPropertyChange(() => IsVerdeelOver4PeriodesChecked);
            }
        }

        private bool _isVa1Checked;

        public bool IsVa1Checked
        {
            get { return _isVa1Checked; }
            set
            {
                if (value == _isVa1Checked) return;
                _isVa1Checked = value;
                NotifyOfPropertyChange(() => IsVa1Checked);
            }
        }

        private bool _isVa2Checked;

        public bool IsVa2Checked
        {
            get { return _isVa2Checked; }
            set
            {
                if (value == _isVa2Checked) return;
                _isVa2Checked = value;
                NotifyOfPropertyChange(() => IsVa2Checked);
            }
        }

        private bool _isVa3Checked;

        public bool IsVa3Checked
        {
            get { return _isVa3Checked; }
            set
            {
                if (value == _isVa3Checked) return;
                _isVa3Checked = value;
                NotifyOfPropertyChange(() => IsVa3Checked);
            }
        }

        private bool _isVa4Checked;

        public bool IsVa4Checked
        {
            get { return _isVa4Checked; }
            set
            {
                if (value == _isVa4Checked) return;
                _isVa4Checked = value;
                NotifyOfPropertyChange(() => IsVa4Checked);
            }
        }

        /// <summary>
        /// Enforces exclusivity through the class's own PropertyChanged event, so the rule sits in
        /// one place and runs after the new value is stored and announced, whoever sets the flag.
        /// </summary>
        public OptimalisatieVoorPeriodeViewModel()
        {
            // Clearing a flag re-enters this handler, but a false value takes no branch that
            // changes anything, and a setter given its current value returns before notifying, so
            // the cascade stops after one level.
            PropertyChanged += (sender, args) =>
                {
                    // Matches property names as string literals; renaming a property without
                    // changing its case here silently drops its exclusivity rule.
                    switch (args.PropertyName)
                    {
                        // Only turning the spread flag on clears all single-period flags.
                        // Unchecking it on its own leaves nothing selected, and the host then
                        // takes 173.
                        case "IsVerdeelOver4PeriodesChecked":
                            if (IsVerdeelOver4PeriodesChecked)
                            {
                                IsVa1Checked = false;
                                IsVa2Checked = false;
                                IsVa3Checked = false;
                                IsVa4Checked = false;
                            }
                            break;

                        // Example: with the spread flag on, checking VA1 stores true and notifies.
                        // This branch then clears VA2 to VA4, which are already false and stay
                        // silent, and clears the spread flag, which notifies but, now false,
                        // changes nothing.
                        case "IsVa1Checked":
                            if (IsVa1Checked)
                            {
                                IsVa2Checked = false;
                                IsVa3Checked = false;
                                IsVa4Checked = false;
                                IsVerdeelOver4PeriodesChecked = false;
                            }
                            break;

                        // Same pattern here for VA2 and below for VA3 and VA4: each clears the
                        // other three periods and the spread flag.
                        case "IsVa2Checked":
                            if (IsVa2Checked)
                            {
                                IsVa1Checked = false;
                                IsVa3Checked = false;
                                IsVa4Checked = false;
                                IsVerdeelOver4PeriodesChecked = false;
                            }
                            break;

                        case "IsVa3Checked":
                            if (IsVa3Checked)
                            {
                                IsVa1Checked = false;
                                IsVa2Checked = false;
                                IsVa4Checked = false;
                                IsVerdeelOver4PeriodesChecked = false;
                            }
                            break;

                        case "IsVa4Checked":
                            if (IsVa4Checked)
                            {
                                IsVa1Checked = false;
                                IsVa2Checked = false;
                                IsVa3Checked = false;
                                IsVerdeelOver4PeriodesChecked = false;
                            }
                            break;
                    }
                };
        }
    }
}
