using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using Caliburn.Micro;
using NLog;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Core.WPF.Dialogs.DossierIoDialogs
{
    /// <summary>
    /// The dossier dialogs of the DossierManager in WPF. Filters and the start folder come from the
    /// module's metadata service, so one class serves Venb, BniVen and Rpb.
    /// </summary>
    public class WpfDossierIoDialogs : IDossierIoDialogs
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly IVelrorelModuleFilesystemMetaDataInfoService _metaDataInfo;
        private readonly IVelrorelFileDialogs _fileDialogs;
        private readonly IMessageBoxDialogs _messageBoxDialogs;
        private readonly IWindowManager _windowManager;
        private readonly IVelrorelToolWindowViewModel _toolWindow;
        private readonly IOvernameDossierDialogViewModel _overnameDossierDialog;

        public WpfDossierIoDialogs(IVelrorelModuleFilesystemMetaDataInfoService metaDataInfo, IVelrorelFileDialogs fileDialogs,
            IMessageBoxDialogs messageBoxDialogs, IWindowManager windowManager, IVelrorelToolWindowViewModel toolWindow,
            IOvernameDossierDialogViewModel overnameDossierDialog)
        {
            if (metaDataInfo == null) throw new ArgumentNullException("metaDataInfo");
            if (fileDialogs == null) throw new ArgumentNullException("fileDialogs");
            if (messageBoxDialogs == null) throw new ArgumentNullException("messageBoxDialogs");
            if (windowManager == null) throw new ArgumentNullException("windowManager");
            if (toolWindow == null) throw new ArgumentNullException("toolWindow");
            if (overnameDossierDialog == null) throw new ArgumentNullException("overnameDossierDialog");
            _metaDataInfo = metaDataInfo;
            _fileDialogs = fileDialogs;
            _messageBoxDialogs = messageBoxDialogs;
            _windowManager = windowManager;
            _toolWindow = toolWindow;
            _overnameDossierDialog = overnameDossierDialog;
        }

        /// <summary>
        /// The file chosen in the last dialog that ended with Ok.
        /// </summary>
        public string FileName { get; private set; }

        public DossierIoDialogResult OpenFileDialog()
        {
            var result = _fileDialogs.OpenFileDialog(_metaDataInfo.GetDataMapAjr(), _metaDataInfo.GetOpenFileDialogDescription(), false);
            return Accept(result);
        }

        /// <summary>
        /// A suggestion without folder (the dossier name of a new dossier) starts in the module's Ajr
        /// folder; a full path keeps its own folder.
        /// </summary>
        public DossierIoDialogResult SaveFileDialog(string suggestedFileName)
        {
            var filename = suggestedFileName;
            if (!string.IsNullOrEmpty(filename) && !Path.IsPathRooted(filename))
                filename = Path.Combine(_metaDataInfo.GetDataMapAjr(), filename);

            // The extension follows the chosen filter, so no default extension is given.
            var result = _fileDialogs.SaveFileDialog(_metaDataInfo.GetSaveFileDialogDescription(), filename, null, true, null);
            return Accept(result);
        }

        /// <summary>
        /// Asks whether the changed dossier is saved first. Yes saves over a dossier that already
        /// has its file, otherwise it asks for a file name; cancelling that dialog cancels all.
        /// </summary>
        public DossierIoDialogResult SaveCurrentDialog(string suggestedFileName)
        {
            var answer = MessageBox.Show(Messages.VenbSave, Path.GetFileName(suggestedFileName), MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
            if (answer == MessageBoxResult.No) return DossierIoDialogResult.No;
            if (answer != MessageBoxResult.Yes) return DossierIoDialogResult.Cancel;

            if (!string.IsNullOrEmpty(suggestedFileName) && Path.IsPathRooted(suggestedFileName) && File.Exists(suggestedFileName))
            {
                FileName = suggestedFileName;
                return DossierIoDialogResult.Ok;
            }

            return SaveFileDialog(suggestedFileName) == DossierIoDialogResult.Ok ? DossierIoDialogResult.Ok : DossierIoDialogResult.Cancel;
        }

        /// <summary>
        /// Shows the overname dialog in the tool window. On an overname the file is already chosen,
        /// so browsing is off. A cancelled dialog gives the fallback the DossierManager uses without
        /// dialog: the given file, conversion of the annexes and the protocol from 2019.
        /// </summary>
        public bool TryOvernameFiscaleBijlagenDialog(string intiialFileName, bool isOvername, out string filename,
            out DossierLoaderFiscaleBijlagenOvernameStyle overnameStyle, out Berekeningsprotocol berekeningsprotocol)
        {
            _overnameDossierDialog.Set(DossierLoaderFiscaleBijlagenOvernameStyle.Conversie, !isOvername, intiialFileName);
            _toolWindow.Set(Messages.VenbLoad, _overnameDossierDialog);

            if (_windowManager.ShowDialog(_toolWindow, null, new Dictionary<string, object> { { "Height", 350 } }) == true)
            {
                filename = _overnameDossierDialog.Filename;
                overnameStyle = _overnameDossierDialog.FiscaleBijlagenOvernameStyle;
                berekeningsprotocol = _overnameDossierDialog.Berekeningsprotocol;
                return true;
            }

            filename = intiialFileName;
            overnameStyle = DossierLoaderFiscaleBijlagenOvernameStyle.Conversie;
            berekeningsprotocol = Berekeningsprotocol.HervormingVenbVanaf2019;
            return false;
        }

        public void ShowError(string caption, string message, Exception exception)
        {
            Logger.Error(exception, caption);
            _messageBoxDialogs.ShowError(message, caption);
        }

        private DossierIoDialogResult Accept(IFileDialogResultInfo result)
        {
            if (!result.DialogResult) return DossierIoDialogResult.Cancel;
            FileName = result.FullFilename;
            return DossierIoDialogResult.Ok;
        }
    }
}
