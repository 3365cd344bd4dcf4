/*
 * Shows a save dialog for a file, using a string-to-bool save callback, and reports one of three
 * BestandOpslaanDialogResult values.
 */
using System;

namespace Velrorel.PdfPrinting
{
    public enum BestandOpslaanDialogResult
    {
        Aangmaakt,
        Mislukt,
        Annuleren
    }
    
    public interface IPdfOpslaanDialogService
    {
        BestandOpslaanDialogResult ShowDialog(Func<string, bool> save, string file);
    }
}
