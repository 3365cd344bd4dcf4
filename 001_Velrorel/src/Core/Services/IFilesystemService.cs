using Velrorel.Core.Services.FileSystemServices;

namespace Velrorel.Core.Services
{
    /// <summary>
    /// een servicelocation class ter vervanging van constructieve static members
    /// </summary>
    public interface IFilesystemService
    {
        /// <summary>
        /// Inject this instead of calling static File and Directory members, so both can be
        /// replaced.
        /// </summary>
        IDirectoryService DirectoryService { get; }
        IFileService FileService { get; }
    }
}
