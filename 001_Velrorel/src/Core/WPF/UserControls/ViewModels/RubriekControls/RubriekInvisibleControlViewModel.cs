/*
 * Placeholder control model that holds no state. Set and Focus do nothing, Get returns null, and
 * IsEnabled and IsIngevuld both always report false.
 */
using Caliburn.Micro;
using Velrorel.Core.Dossier;

namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    public class RubriekInvisibleControlViewModel : Screen, IRubriekInvisibleControlViewModel
    {
        public void Set(IRubriek rubriek)
        {

        }

        public IRubriek Get()
        {
            return null;
        }

        public void Focus()
        {

        }

        #region Ongebruikte methodes

        public bool IsEnabled
        {
            get { return false; }
        }

        public bool IsIngevuld
        {
            get { return false; }
        }

        #endregion Ongebruikte methodes
    }
}
