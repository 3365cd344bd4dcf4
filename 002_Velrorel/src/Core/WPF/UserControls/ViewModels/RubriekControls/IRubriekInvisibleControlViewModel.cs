namespace Velrorel.Core.WPF.UserControls.ViewModels.RubriekControls
{
    /// <summary>
    /// Control for a rubriek that is not shown; the factory hands it out for a null rubriek.
    /// </summary>
    public interface IRubriekInvisibleControlViewModel : IRubriekViewModel
    {
    }
}
