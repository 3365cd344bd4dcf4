namespace Velrorel.Core.Services.Wrappers
{
    /// <summary>
    /// Interface om te juiste folders te kunnen inladen.
    /// Pad eindigt steeds op '\'
    /// </summary>
    public interface IFileManagerWrapper
    {
        void SetLocation1(string folder);
        void SetLocation2(string folder);

        /// <summary>
        /// Append file names directly, for example GetLocation1() + "a.txt".
        /// </summary>
        string GetLocation1();
        string GetLocation2();
    }
}
