/*
 * Bundles a directory service and a file service into one object; both are required at
 * construction and cannot be replaced afterwards from outside.
 */
using System;

namespace Velrorel.Core.Services.FileSystemServices
{
    public class FilesystemService : IFilesystemService
    {
        public IDirectoryService DirectoryService { get; private set; }
        public IFileService FileService { get; private set; }

        public FilesystemService(IDirectoryService directoryService, IFileService fileService)
        {
            if (directoryService == null) throw new ArgumentNullException("directoryService");
            if (fileService == null) throw new ArgumentNullException("fileService");

            DirectoryService = directoryService;
            FileService = fileService;
        }
    }
}
