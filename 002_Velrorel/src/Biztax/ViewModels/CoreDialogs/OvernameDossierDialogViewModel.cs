using System.IO;
using Velrorel.Core;
using Velrorel.Core.Domain;
using Velrorel.Core.Resources.Translations.Vennootschappen.ViewModels.Hulpschermen;
using Velrorel.Core.Services;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.UserControls.ViewModels.Common;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.CoreDialogs
{
    /// <summary>
    /// Asks which dossier to take over, what to take over of its annexes and which calculation
    /// protocol applies. The caller reads the choices back after the tool window closed with Ok.
    /// </summary>
    public class OvernameDossierDialogViewModel : ToolWindowContentScreen, IOvernameDossierDialogViewModel
    {
        private readonly IVelrorelFileDialogs _fileDialogs;
        private readonly IVelrorelModuleFilesystemMetaDataInfoService _metaDataInfo;
        private string _filename;
        private bool _canBrowse;
        private DossierLoaderFiscaleBijlagenOvernameStyle _fiscaleBijlagenOvernameStyle;
        private Berekeningsprotocol _berekeningsprotocol;

        public OvernameDossierDialogViewModel(IVelrorelFileDialogs fileDialogs, IVelrorelModuleFilesystemMetaDataInfoService metaDataInfo)
        {
            _fileDialogs = fileDialogs;
            _metaDataInfo = metaDataInfo;
            DisplayName = OvernameDossierDialogTranslations.Title;
        }

        public string Filename
        {
            get { return _filename; }
            private set
            {
                if (value == _filename) return;
                _filename = value;
                NotifyOfPropertyChange(() => Filename);
            }
        }

        public DossierLoaderFiscaleBijlagenOvernameStyle FiscaleBijlagenOvernameStyle
        {
            get { return _fiscaleBijlagenOvernameStyle; }
            set
            {
                if (value == _fiscaleBijlagenOvernameStyle) return;
                _fiscaleBijlagenOvernameStyle = value;
                NotifyOfPropertyChange(() => FiscaleBijlagenOvernameStyle);
            }
        }

        public Berekeningsprotocol Berekeningsprotocol
        {
            get { return _berekeningsprotocol; }
            set
            {
                if (value == _berekeningsprotocol) return;
                _berekeningsprotocol = value;
                NotifyOfPropertyChange(() => Berekeningsprotocol);
            }
        }

        /// <summary>
        /// Guard of Browse: on an overname the file is already chosen.
        /// </summary>
        public bool CanBrowse
        {
            get { return _canBrowse; }
            private set
            {
                if (value == _canBrowse) return;
                _canBrowse = value;
                NotifyOfPropertyChange(() => CanBrowse);
            }
        }

        /// <summary>
        /// Every call starts from the protocol from 2019 on, as the dialog's cancel fallback does.
        /// </summary>
        public void Set(DossierLoaderFiscaleBijlagenOvernameStyle overnameStijl, bool enableBrowseButton, string filename)
        {
            FiscaleBijlagenOvernameStyle = overnameStijl;
            CanBrowse = enableBrowseButton;
            Filename = filename;
            Berekeningsprotocol = Berekeningsprotocol.HervormingVenbVanaf2019;
        }

        /// <summary>
        /// Starts in the folder of the current file, else in the module's Ajr folder; a cancelled
        /// dialog keeps the current file.
        /// </summary>
        public void Browse()
        {
            var folder = !string.IsNullOrEmpty(Filename) && Path.IsPathRooted(Filename) ? Path.GetDirectoryName(Filename) : _metaDataInfo.GetDataMapAjr();
            var result = _fileDialogs.OpenFileDialog(folder, _metaDataInfo.GetOpenFileDialogDescription(), false);
            if (result != null && result.DialogResult)
                Filename = result.FullFilename;
        }

        public void Ok()
        {
            ToolWindowTryClose(true);
        }

        public void Annuleren()
        {
            ToolWindowTryClose(false);
        }
    }
}
