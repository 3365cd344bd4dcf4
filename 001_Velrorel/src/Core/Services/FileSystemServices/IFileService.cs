namespace Velrorel.Core.Services.FileSystemServices
{
    /// <summary>
    /// Wraps File.Exists and the file size lookup so both can be replaced in tests.
    /// </summary>
    public interface IFileService
	{
		/// <summary>
		/// == File.Exists, wrapper method
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
		bool Exists(string filename);

		/// <summary>
		/// geeft filegrootte terug
		/// </summary>
		/// <param name="filename"></param>
		/// <returns></returns>
        long Length(string filename);
	}
}
