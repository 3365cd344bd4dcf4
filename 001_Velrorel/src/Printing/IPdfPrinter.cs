/*
 * Contract that takes a PrintDocument and a file name to create and save a printout.
 */
namespace Velrorel.Printing
{
    public interface IPdfPrinter
    {
        void CreatePrintoutAndSave(PrintDocument printDocument, string fileName);
    }
}
