/*
 * Creates new PrintDocument instances, and prints and saves a document under a filename.
 */
using Velrorel.Printing;

namespace Velrorel.Biztax.Services.Printing {

    public interface IRalnoTiaService {
        PrintDocument CreateNewPrintDocument();
        void PrintAndSaveDocument(PrintDocument printDocument, string filename);
    }

}
