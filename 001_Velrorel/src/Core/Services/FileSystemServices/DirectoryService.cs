/*
 * Thin wrapper that puts System.IO directory and path calls behind IDirectoryService.
 */
using System;
using System.IO;
using NLog;

namespace Velrorel.Core.Services.FileSystemServices
{
    public class DirectoryService : IDirectoryService
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public DirectoryInfo CreateDirectory(string pathName)
        {
            // Returns the info of an existing directory instead of failing when it already exists.
            return Directory.CreateDirectory(pathName);
        }

        public bool Exists(string pathName)
        {
            return Directory.Exists(pathName);
        }

        public string[] GetFiles(string path, string searchPattern, SearchOption option)
        {
            try
            {
                // A null or empty path or pattern skips the disk and returns the empty array
                // below.
                if (!string.IsNullOrEmpty(path) && !string.IsNullOrEmpty(searchPattern))
                    return Directory.GetFiles(path, searchPattern, option);
            }
            catch (IOException ex)
            {
                Logger.Error("IOException bij het verkrijgen van files", ex);
            }
            catch (UnauthorizedAccessException ex)
            {
                Logger.Error("UnauthorizedAccessException bij het verkrijgen van files: ", ex);
            }

            // The empty array also covers IO and access errors, which are logged; other
            // exceptions, such as invalid path characters, still propagate to the caller.
            return new string[0];
        }

        public string GetFullPath(string path)
        {
            return Path.GetFullPath(path);
        }

        public string GetFileNameWithoutExtension(string filename)
        {
            return Path.GetFileNameWithoutExtension(filename);
        }
    }
}
