namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Registered in each product's container and handed to its Biztax-create screen, which keeps
    /// it without calling anything on it: no member is needed.
    /// </summary>
    public class Biztax2016WaarschuwingService
    {
    }
}
