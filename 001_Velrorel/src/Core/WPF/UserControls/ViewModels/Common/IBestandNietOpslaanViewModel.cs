/*
 * Set supplies a filename and a string-to-bool save callback, and the outcome is read back as a
 * BestandOpslaanDialogResult.
 */
using System;
using Velrorel.PdfPrinting;

namespace Velrorel.Core.WPF.UserControls.ViewModels.Common
{
    public interface IBestandNietOpslaanViewModel
    {
        BestandOpslaanDialogResult BestandOpslaanDialogResult { get; }
        void Set(string bestandsnaam, Func<string, bool> trySave);
    }
}
