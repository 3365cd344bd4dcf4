/*
 * Shows a WinForms save dialog for a PDF, runs the caller's save callback for the chosen path, and
 * converts the dialog outcome into a BestandOpslaanDialogResult.
 */
using NLog;
using Velrorel.Core.Desktop.WinForms.ViewModels;
using System;
using System.Windows.Forms;
using Velrorel.MvvmFramework;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.PdfPrinting
{
    public class PdfOpslaanDialogSerivceWinforms : IPdfOpslaanDialogService
    {
        static Logger Logger = LogManager.GetCurrentClassLogger();

        public BestandOpslaanDialogResult ShowDialog(Func<string, bool> save, string file)
        {
            // The callback saves to the chosen path and opens the written file through
            // ExternalProgram on success. It returns false when the save fails or throws, instead
            // of passing the exception on.
            var dialog = new PdfNietOpslaanDialogViewModel(file, 
                s =>
                    {
                        try
                        {
                            if (!save(s))
                            {
                                Logger.Warn(string.Format("Save pdf to file {0} failed!", s));
                                return false;
                            }
                            ExternalProgram.StartProgram(s);
                            return true;
                        }
                        catch (Exception ex)
                        {
                            Logger.Warn(string.Format("Save pdf to file {0} failed!\n{1}", file, ex));
                            return false;
                        }
                    });

            var result = MvvmWindowManager.ShowDialog(ViewModelBinder.CreateViewAndBind(dialog));
            // OK maps to created and No maps to failed, which makes PdfPdfPrinter reopen the
            // dialog; any other result means cancel.
            if(result == DialogResult.OK){
                return BestandOpslaanDialogResult.Aangmaakt;
            } else  if (result == DialogResult.No){
                return BestandOpslaanDialogResult.Mislukt;
            } else {
                return BestandOpslaanDialogResult.Annuleren;
            }
        }
    }
}
