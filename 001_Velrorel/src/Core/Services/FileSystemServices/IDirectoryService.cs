/*
 * Wraps directory and path operations with the same parameter shapes as System.IO, such as
 * SearchOption for GetFiles.
 */
using System.IO;

namespace Velrorel.Core.Services.FileSystemServices
{
    /// <summary>
    /// Abstractie van directory zaken
    /// </summary>
    public interface IDirectoryService
    {
		DirectoryInfo CreateDirectory(string pathName);

		bool Exists(string pathName);
		string[] GetFiles(string path, string searchPattern, SearchOption option);

		string GetFullPath(string path);                

		string GetFileNameWithoutExtension(string filename);
    }
}
