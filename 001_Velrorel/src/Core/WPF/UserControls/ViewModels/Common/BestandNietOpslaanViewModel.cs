/*
 * Holds a PDF file name and a save callback supplied by the caller, so the user can pick a
 * different file and then retry the save or cancel. Set must run before OpnieuwOpslaan, because
 * that method calls TrySave without a null check. Picking a file can also offer to store its
 * folder as the default folder for PDF print-outs. Both closing actions write
 * BestandOpslaanDialogResult before calling TryClose(true), so the caller gets the outcome from
 * that property and not from the close flag.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Windows.Forms;
using Caliburn.Micro;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.PdfPrinting;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Core.WPF.UserControls.ViewModels.Common
{
    
    public class BestandNietOpslaanViewModel : Caliburn.Micro.Screen, IBestandNietOpslaanViewModel
    {
        private readonly IVelrorelFileDialogs _dialogs;

        private string _bestandsnaam;

        /// <summary>
        /// Keeps the enum's default value until Close or OpnieuwOpslaan assigns it.
        /// </summary>
        public BestandOpslaanDialogResult BestandOpslaanDialogResult { get; private set; }

        public string Bestandsnaam
        {
            get { return _bestandsnaam; }
            set
            {
                if (value == _bestandsnaam) return;
                _bestandsnaam = value;
                NotifyOfPropertyChange(() => Bestandsnaam);
            }
        }

        /// <summary>
        /// Receives the path to save to and returns whether saving worked.
        /// </summary>
        public Func<string, bool> TrySave { get; set; }

        public BestandNietOpslaanViewModel(IVelrorelFileDialogs dialogs)
        {
            _dialogs = dialogs;
        }

        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1313:ParameterNamesMustBeginWithLowerCaseLetter", Justification = "Reviewed. Suppression is OK here.")]
        public void Set(string bestandsnaam, Func<string, bool> trySave)
        {
            // Only the callback is checked, so a null file name is accepted.
            if (trySave == null) throw new ArgumentNullException("trySave");
            Bestandsnaam = bestandsnaam;
            TrySave = trySave;
        }

        public void SelecteerAndereMap()
        {
            string startMap = Settings.Default.PdfPrintoutsSavePath;
            // The dialog opens in the stored folder with the current name preselected. A null or
            // empty result leaves Bestandsnaam unchanged.
            var res = _dialogs.OpenFileDialog(startMap, "PDF (*.pdf)|*.pdf", Bestandsnaam);
            if (!String.IsNullOrEmpty(res.FullFilename))
            {
                Bestandsnaam = res.FullFilename;
                // The exact comparison uses the full chosen file name, so the user is asked
                // whenever that name differs from the stored setting.
                if (!IsNewPathSameAsSettingsPath(Bestandsnaam)) AskSavePathInSettings(Bestandsnaam);
            }
        }

        private void AskSavePathInSettings(string path)
        {
            string newPathLower = path.ToLower();
            string savePath = Settings.Default.PdfPrintoutsSavePath;
            // The lowercased path is compared as it is with the stored setting. On Yes only the
            // directory part is stored, so C:\Out\a.pdf stores C:\Out.
            if (newPathLower != savePath)
            {
                if (MessageBox.Show(WelmeNex.Velrorel.Utility.Translations.FileAccessTools_AskSavePathInSettings_Deze_map_altijd_gebruiken_om_afdrukken_op_te_slaan,
                        WelmeNex.Velrorel.Utility.Translations.FileAccessTools_AskSavePathInSettings_Map_onthouden, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Any exception while storing or saving the setting is swallowed. The chosen
                    // file name stays in use even if the folder is not remembered.
                    try
                    {
                        Settings.Default.PdfPrintoutsSavePath = Path.GetDirectoryName(path);
                        Settings.Default.Save();
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        private bool IsNewPathSameAsSettingsPath(string path)
        {
            return path == Settings.Default.PdfPrintoutsSavePath;
        }

        public void Close()
        {
            BestandOpslaanDialogResult = BestandOpslaanDialogResult.Annuleren;
            TryClose(true);
        }

        public void OpnieuwOpslaan()
        {
            // Both outcomes close the screen with true, and only the recorded result tells success
            // from failure.
            if (TrySave(Bestandsnaam))
            {
                BestandOpslaanDialogResult = BestandOpslaanDialogResult.Aangmaakt;
                TryClose(true);
            }
            else
            {
                BestandOpslaanDialogResult = BestandOpslaanDialogResult.Mislukt;
                TryClose(true);
            }
        }
    }
}
