/*
 * Forwards get and set of the two Velrorel locations to static FileManager calls, so code that
 * holds IFileManagerWrapper can be given another implementation.
 */
using WelmeNex.Velrorel.FileManagement;

namespace Velrorel.Core.Services.Wrappers.Implementations
{
    public class FileManagerWrapper : IFileManagerWrapper
    {
        public void SetLocation1(string folder)
        {
            FileManager.SetVelrorelLocatie1(folder);
        }

        public void SetLocation2(string folder)
        {
            FileManager.SetVelrorelLocatie2(folder);
        }

        public string GetLocation1()
        {
            return FileManager.GetVelrorelLocatie1();
        }

        public string GetLocation2()
        {
            return FileManager.GetVelrorelLocatie2();
        }
    }
}
