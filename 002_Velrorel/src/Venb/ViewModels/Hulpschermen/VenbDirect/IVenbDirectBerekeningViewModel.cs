namespace Velrorel.Venb.ViewModels.Hulpschermen.VenbDirect
{
    /// <summary>
    /// Result column of the quick calculation screen. It rebuilds itself when the VenbDirect
    /// service reports a new return.
    /// </summary>
    public interface IVenbDirectBerekeningViewModel
    {
    }
}
