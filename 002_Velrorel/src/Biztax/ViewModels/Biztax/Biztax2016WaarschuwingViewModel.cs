using Caliburn.Micro;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Screen of Biztax2016WaarschuwingView; registered in each product's container, no caller
    /// uses a member of it.
    /// </summary>
    public class Biztax2016WaarschuwingViewModel : Screen
    {
    }
}
