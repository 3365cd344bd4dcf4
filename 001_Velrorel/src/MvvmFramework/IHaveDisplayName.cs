namespace Velrorel.MvvmFramework
{
    /// <summary>
    /// Denotes an instance that has a friendly name.
    /// </summary>
    public interface IHaveDisplayName
    {
        /// <summary>
        /// Settable, so callers can change the shown name after construction.
        /// </summary>
        string DisplayName { get; set; }
    }
}
