/*
 * Drives WpfDossierIoDialogs with hand-written fakes for the module, the file dialogs, the message
 * boxes, the window manager and the overname screen. The file dialog fake answers with the file
 * set in Antwoord, or cancels when it is null. It records each request as text, so the tests can
 * compare the folder, name and filter that the dialogs pass. The window manager fake records the
 * model it was shown and always answers false, so every overname dialog counts as cancelled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Caliburn.Micro;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Dialogs.DossierIoDialogs;
using Velrorel.Core.WPF.Dialogs.Implementation;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.Windows.ViewModels;
using Xunit;

namespace Velrorel.Tests.WPF
{
    /// <summary>
    /// The dossier dialogs of the DossierManager: the module's folder and filters reach the file
    /// dialogs, a cancelled dialog keeps the last file, a cancelled overname gives the fallback.
    /// </summary>
    public class DossierIoDialogsTests
    {
        private class Module : IVelrorelModuleFilesystemMetaDataInfoService
        {
            /// <summary>
            /// The open filter lists two extensions and the save filter one, so the tests can tell
            /// which filter reached which dialog.
            /// </summary>
            public string GetOpenFileDialogDescription() { return "open|*.vrpb;*.vrpbijr"; }
            public string GetSaveFileDialogDescription() { return "save|*.vrpb"; }
            public string GetDataMapAjr() { return Path.Combine(Path.GetTempPath(), "ajr"); }
            public string GetDataMapIjr() { return Path.Combine(Path.GetTempPath(), "ijr"); }
        }

        private class FileDialogs : IVelrorelFileDialogs
        {
            public string Antwoord;
            public List<string> Gevraagd = new List<string>();
            /// <summary>
            /// A null Antwoord reports a cancelled dialog with an empty file name; any other value
            /// reports success with that path.
            /// </summary>
            private IFileDialogResultInfo Result() { return new FileDialogResultInfo { DialogResult = Antwoord != null, FullFilename = Antwoord ?? string.Empty }; }
            /// <summary>
            /// Each open request is recorded as initialDirectory?filter. Only this overload and the
            /// five-argument save overload are expected to be used, because the others throw.
            /// </summary>
            public IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, bool multiSelect) { Gevraagd.Add(initialDirectory + "?" + filter); return Result(); }
            public IFileDialogResultInfo OpenFileDialog(string initialDirectory, string filter, string filename) { throw new NotSupportedException(); }
            /// <summary>
            /// Save requests are recorded as filename?filter, which shows the proposed path rather
            /// than a folder.
            /// </summary>
            public IFileDialogResultInfo SaveFileDialog(string filter, string filename, string defaultExtension, bool addExtension, byte[] fileToSave) { Gevraagd.Add(filename + "?" + filter); return Result(); }
            public IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension, string initialDirectory) { throw new NotSupportedException(); }
            public IFileDialogResultInfo SaveFileDialog(string filter, string defaultExtension) { throw new NotSupportedException(); }
        }

        private class Boxes : IMessageBoxDialogs
        {
            /// <summary>
            /// Yes/no and OK/cancel questions are always answered no; warnings, errors and
            /// information return true.
            /// </summary>
            public bool ShowYesNo(string messageText, string caption) { return false; }
            public bool ShowOkCancel(string messageText, string caption) { return false; }
            public bool ShowWarning(string messageText, string caption) { return true; }
            public bool ShowError(string messageText, string caption) { return true; }
            public bool ShowInformation(string messageText, string caption) { return true; }
        }

        private class Windows : IWindowManager
        {
            public object Getoond;
            /// <summary>
            /// False is returned like a closed dialog that was not confirmed.
            /// </summary>
            public bool? ShowDialog(object rootModel, object context = null, IDictionary<string, object> settings = null) { Getoond = rootModel; return false; }
        }

        private class Overname : Screen, IOvernameDossierDialogViewModel
        {
            public event EventHandler<ToolWindowContentScreenCloseEventArgs> OnToolWindowTryClosing;
            public bool BrowseAan;
            /// <summary>
            /// Only the browse flag and file name are kept; the style argument is ignored.
            /// </summary>
            public void Set(DossierLoaderFiscaleBijlagenOvernameStyle overnameStijl, bool enableBrowseButton, string filename) { BrowseAan = enableBrowseButton; Filename = filename; }
            public string Filename { get; private set; }
            /// <summary>
            /// Niets and OudSysteem differ from the fallback values asserted below, so they would
            /// show if the dialogs read this screen after a cancel.
            /// </summary>
            public DossierLoaderFiscaleBijlagenOvernameStyle FiscaleBijlagenOvernameStyle { get { return DossierLoaderFiscaleBijlagenOvernameStyle.Niets; } }
            public Berekeningsprotocol Berekeningsprotocol { get { return Berekeningsprotocol.OudSysteem; } }
        }

        [Fact]
        public void FileDialogsUseTheModuleAndKeepTheLastChosenFile()
        {
            var module = new Module();
            var files = new FileDialogs { Antwoord = Path.Combine(module.GetDataMapAjr(), "a.vrpb") };
            var dialogs = new WpfDossierIoDialogs(module, files, new Boxes(), new Windows(), new VelrorelToolWindowViewModel(), new Overname());

            Assert.Equal(DossierIoDialogResult.Ok, dialogs.OpenFileDialog());
            Assert.Equal(files.Antwoord, dialogs.FileName);
            // The open dialog is expected to start in the Ajr folder with the module's open
            // filter.
            Assert.Equal(module.GetDataMapAjr() + "?" + module.GetOpenFileDialogDescription(), files.Gevraagd[0]);

            // A bare dossier name is proposed in the Ajr folder; cancelling keeps the last file.
            var gekozen = files.Antwoord;
            // A null answer makes the next dialog report a cancel.
            files.Antwoord = null;
            Assert.Equal(DossierIoDialogResult.Cancel, dialogs.SaveFileDialog("Dossier B"));
            // A bare dossier name is combined with the Ajr folder: Dossier B becomes ajr/Dossier B
            // under the temp path.
            Assert.Equal(Path.Combine(module.GetDataMapAjr(), "Dossier B") + "?" + module.GetSaveFileDialogDescription(), files.Gevraagd[1]);
            Assert.Equal(gekozen, dialogs.FileName);
        }

        [Fact]
        public void CancelledOvernameGivesTheFallbackOfTheDossierManager()
        {
            var windows = new Windows();
            var overname = new Overname();
            var toolWindow = new VelrorelToolWindowViewModel();
            var dialogs = new WpfDossierIoDialogs(new Module(), new FileDialogs(), new Boxes(), windows, toolWindow, overname);

            string filename;
            DossierLoaderFiscaleBijlagenOvernameStyle stijl;
            Berekeningsprotocol protocol;
            // Windows returns false, so the overname is cancelled and the method returns false
            // while still filling its out values.
            Assert.False(dialogs.TryOvernameFiscaleBijlagenDialog("oud.vrpbijr", true, out filename, out stijl, out protocol));

            Assert.Same(toolWindow, windows.Getoond);
            // The overname screen is expected to be shown inside the tool window, not on its own.
            Assert.Same(overname, toolWindow.ContentScreen);
            Assert.False(overname.BrowseAan);
            Assert.Equal("oud.vrpbijr", filename);
            // The cancelled case is expected to fall back to Conversie and
            // HervormingVenbVanaf2019, with the passed file name kept.
            Assert.Equal(DossierLoaderFiscaleBijlagenOvernameStyle.Conversie, stijl);
            Assert.Equal(Berekeningsprotocol.HervormingVenbVanaf2019, protocol);
        }
    }
}
