/*
 * Code-behind for a WPF user control with an empty constructor.
 */
using System.Windows.Controls;

namespace Velrorel.Biztax.Views.DetailSchermenAangifte
{
    public partial class AndereInBalansVermeldeReservesView : UserControl
    {
        public AndereInBalansVermeldeReservesView()
        {
        }
    }
}
