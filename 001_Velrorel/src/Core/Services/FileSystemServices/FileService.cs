/*
 * Checks file existence and size; unlike Exists, Length throws when the file does not exist.
 */
using System.IO;

namespace Velrorel.Core.Services.FileSystemServices
{
    public class FileService : IFileService
    {
        private FileInfo _fileInfo;

        public bool Exists(string filename)
        {
            return File.Exists(filename);
        }

        public long Length(string filename)
        {
            return new FileInfo(filename).Length;
        }
    }
}
