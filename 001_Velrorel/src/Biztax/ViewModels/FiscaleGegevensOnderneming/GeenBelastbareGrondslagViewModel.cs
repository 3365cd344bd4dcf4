/*
 * Implements IBelastbareGrondslagViewModel with no members beyond the Screen base class.
 */
using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.FiscaleGegevensOnderneming
{
    public class GeenBelastbareGrondslagViewModel : Screen, IBelastbareGrondslagViewModel
    {
        public GeenBelastbareGrondslagViewModel()
        {
        }
    }
}
