/*
 * Declares the dossier file dialog interface and the enums its results use. The open and save
 * prompts return a three-way DossierIoDialogResult. The fiscal-annex prompt reports its choices
 * through out parameters.
 */
using Velrorel.Core.Domain;
using System;

namespace Velrorel.Core
{
    public enum DossierLoaderAangifteOvernameStyle
    {
        Alles,
        Overname
    }

    public enum DossierLoaderFiscaleBijlagenOvernameStyle
    {
        Alles,
        Conversie,
        Niets
    }

    public enum DossierIoDialogResult
    {
        Ok,
        No,
        Cancel
    }

    public interface IDossierIoDialogs
    {
        string FileName { get; }
        DossierIoDialogResult OpenFileDialog();
        DossierIoDialogResult SaveFileDialog(string suggestedFileName);
        DossierIoDialogResult SaveCurrentDialog(string suggestedFileName);
        /// <summary>
        /// Implementations must assign all three out values even when returning false, as C#
        /// requires.
        /// </summary>
        bool TryOvernameFiscaleBijlagenDialog(string intiialFileName, bool isOvername, out string filename, out DossierLoaderFiscaleBijlagenOvernameStyle overnameStyle, out Berekeningsprotocol berekeningsprotocol);
        void ShowError(string caption, string message, Exception exception);
    }
}
