namespace ICSharpCode.SharpZipLib.Core
{
	/// <summary>
	/// Scanning filters support the <see cref="FileSystemScanner"/> class.
	/// They provide the means to include or exclude individual directories and files.
	/// </summary>
	/// <remarks>
  /// This interface is used by the <see cref="FileSystemScanner"/> during the process of scanning a directory tree.
  /// </remarks>
	public interface IScanFilter
	{
		/// <summary> 
    /// Test a string to see if it 'matches' the filter.
		/// </summary>
		/// <param name="name">The name to test.</param>
    /// <returns>Returns true if the name matches, false otherwise.</returns>
    bool IsMatch(string name);
	}
}
