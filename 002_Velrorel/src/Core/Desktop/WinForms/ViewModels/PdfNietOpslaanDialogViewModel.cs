using System;
using System.IO;
using System.Windows.Forms;
using Velrorel.MvvmFramework;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.Desktop.WinForms.ViewModels
{
    /// <summary>
    /// Dialog shown when a PDF printout could not be saved: save again, under the same or another
    /// file name, or cancel.
    /// </summary>
    public class PdfNietOpslaanDialogViewModel : MvvmFramework.Screen
    {
        private readonly Func<string, bool> _trySave;
        private string _bestandsnaam;

        public PdfNietOpslaanDialogViewModel(string bestandsnaam, Func<string, bool> trySave)
        {
            if (trySave == null) throw new ArgumentNullException("trySave");
            _bestandsnaam = bestandsnaam;
            _trySave = trySave;
        }

        public string Bestandsnaam
        {
            get { return _bestandsnaam; }
            set
            {
                if (value == _bestandsnaam) return;
                _bestandsnaam = value;
                NotifyOfPropertyChange("Bestandsnaam");
            }
        }

        /// <summary>
        /// Lets the user pick another file; a cancelled choice keeps the current name. A folder
        /// other than the stored one may be kept for later printouts.
        /// </summary>
        public void SelecteerAndereMap()
        {
            using (var dialog = new SaveFileDialog
            {
                InitialDirectory = Settings.Default.PdfPrintoutsSavePath,
                Filter = "PDF (*.pdf)|*.pdf",
                FileName = Path.GetFileName(Bestandsnaam)
            })
            {
                if (dialog.ShowDialog() != DialogResult.OK || string.IsNullOrEmpty(dialog.FileName)) return;
                Bestandsnaam = dialog.FileName;
            }
            FileAccessTools.AskSavePathInSettings(Path.GetDirectoryName(Bestandsnaam));
        }

        /// <summary>
        /// True when the PDF was saved under Bestandsnaam.
        /// </summary>
        public bool OpnieuwOpslaan()
        {
            return _trySave(Bestandsnaam);
        }
    }
}
