using System;
using System.ComponentModel;
using System.IO;
using Caliburn.Micro;
using NLog;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Core.Resources.Translations.Vennootschappen;
using Velrorel.Core.Resources.Translations.Vennootschappen.Biztax;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Core.WPF.Windows.ViewModels;

namespace Velrorel.Biztax.ViewModels.Biztax
{
    /// <summary>
    /// Common part of the Biztax-create screen of each product: the output file in the Biztax
    /// folder, the checks on the attached documents and the writing of the file. The product
    /// screen holds its own attachments and says which are required and which count towards the
    /// size limit.
    /// </summary>
    public abstract class BiztaxAanmakenViewModelBase : ToolWindowContentScreen
    {
        /// <summary>
        /// Limit, in MB of base64 text as the attachment screens measure it, of all PDF
        /// attachments together. No value for it appears in the code or the settings: this is a
        /// chosen constant (10 MB, the figure the BniVen screen's own comment works with).
        /// </summary>
        protected const double MaxBijlagenGrootte = 10;

        private const string BiztaxExtensie = ".xbrl";

        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        private readonly IBiztaxBestandPrintService _biztaxBestandPrintService;
        private readonly IBiztaxWriterServiceFactory _writerServiceFactory;
        private readonly IVelrorelFileDialogs _fileDialogs;
        private readonly IMessageBoxDialogs _messageBoxDialogs;
        private readonly IDirectoryService _dirService;
        private readonly ISettingsHelper _settingsHelper;

        private string _biztaxFullFileName;
        private bool _biztaxFileFolderDoesNotExists;
        private bool _isAanmakenBiztaxBestandMogelijk;
        private bool _isPdfBijlagenTeGroot;

        protected BiztaxAanmakenViewModelBase(
            IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory,
            IBiztaxBestandPrintService biztaxBestandPrintService,
            IBiztaxWriterServiceFactory writerServiceFactory,
            IStartExternalPrograms externalProgramWrapper,
            IVelrorelFileDialogs fileDialogs,
            IMessageBoxDialogs messageBoxDialogs,
            IDirectoryService dirService,
            IFileService fileService,
            ISettingsHelper settingsHelper)
        {
            _biztaxBestandPrintService = biztaxBestandPrintService;
            _writerServiceFactory = writerServiceFactory;
            _fileDialogs = fileDialogs;
            _messageBoxDialogs = messageBoxDialogs;
            _dirService = dirService;
            _settingsHelper = settingsHelper;
        }

        public string BiztaxFullFileName
        {
            get { return _biztaxFullFileName; }
            set
            {
                if (value == _biztaxFullFileName) return;
                _biztaxFullFileName = value;
                NotifyOfPropertyChange(() => BiztaxFullFileName);
                var folder = string.IsNullOrEmpty(value) ? null : Path.GetDirectoryName(value);
                BiztaxFileFolderDoesNotExists = string.IsNullOrEmpty(folder) || !_dirService.Exists(folder);
            }
        }

        public bool BiztaxFileFolderDoesNotExists
        {
            get { return _biztaxFileFolderDoesNotExists; }
            private set
            {
                if (value == _biztaxFileFolderDoesNotExists) return;
                _biztaxFileFolderDoesNotExists = value;
                NotifyOfPropertyChange(() => BiztaxFileFolderDoesNotExists);
            }
        }

        public bool IsAanmakenBiztaxBestandMogelijk
        {
            get { return _isAanmakenBiztaxBestandMogelijk; }
            protected set
            {
                if (value == _isAanmakenBiztaxBestandMogelijk) return;
                _isAanmakenBiztaxBestandMogelijk = value;
                NotifyOfPropertyChange(() => IsAanmakenBiztaxBestandMogelijk);
            }
        }

        /// <summary>
        /// A warning only: a file with too large attachments may still be created.
        /// </summary>
        public bool IsPdfBijlagenTeGroot
        {
            get { return _isPdfBijlagenTeGroot; }
            protected set
            {
                if (value == _isPdfBijlagenTeGroot) return;
                _isPdfBijlagenTeGroot = value;
                NotifyOfPropertyChange(() => IsPdfBijlagenTeGroot);
            }
        }

        /// <summary>Copies the attachment file names back into the documents.</summary>
        public abstract void SyncFiscaleBijlagen();

        /// <summary>Sets IsAanmakenBiztaxBestandMogelijk and IsPdfBijlagenTeGroot.</summary>
        public abstract void ValidateGivenFilesAndCheckTheirSize();

        public abstract void CreateBiztaxFile();

        /// <summary>
        /// The output file is the suggested name (a dossier name or a dossier path) with the
        /// Biztax extension, in the Biztax folder of the settings.
        /// </summary>
        protected void Set(string suggestedFilename)
        {
            var folder = _settingsHelper.GetBiztaxFolder() ?? string.Empty;
            BiztaxFullFileName = Path.Combine(folder, Path.GetFileNameWithoutExtension(suggestedFilename ?? string.Empty) + BiztaxExtensie);
        }

        /// <summary>
        /// Lets the user choose another output file; a cancelled dialog keeps the current one.
        /// </summary>
        public void WijzigBiztaxBestand()
        {
            var folder = string.IsNullOrEmpty(BiztaxFullFileName) ? _settingsHelper.GetBiztaxFolder() : Path.GetDirectoryName(BiztaxFullFileName);
            var result = _fileDialogs.SaveFileDialog("Biztax (*.xbrl)|*.xbrl", BiztaxExtensie, folder);
            if (result == null || !result.DialogResult) return;

            BiztaxFullFileName = result.FullFilename;
            ValidateGivenFilesAndCheckTheirSize();
        }

        /// <summary>
        /// An attachment is optional: no file is fine, a file must exist.
        /// </summary>
        protected static bool IsGivenBijlageValid(IBiztaxBijlageToevoegenViewModel bijlage)
        {
            return string.IsNullOrEmpty(bijlage.FileName) || bijlage.IsValidPath;
        }

        protected void SubscribeToPropertyChange(IBiztaxBijlageToevoegenViewModel bijlage)
        {
            bijlage.PropertyChanged += OnBijlagePropertyChanged;
        }

        protected void UnSubscribeToPropertyChange(IBiztaxBijlageToevoegenViewModel bijlage)
        {
            bijlage.PropertyChanged -= OnBijlagePropertyChanged;
        }

        private void OnBijlagePropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FileName")
                ValidateGivenFilesAndCheckTheirSize();
        }

        protected void PrintBiztaxRapport(IBiztaxBijlagen documenten)
        {
            SyncFiscaleBijlagen();
            _biztaxBestandPrintService.PrintBiztaxBestandsInfo(documenten);
        }

        /// <summary>
        /// Writes the Biztax file to BiztaxFullFileName and tells the user how it went. A
        /// preliminary version writes no file.
        /// </summary>
        protected bool TryCreateBiztaxFile(out string fullFileName)
        {
            fullFileName = BiztaxFullFileName;
            if (_settingsHelper.IsVoorlopigeVersieVenb())
            {
                _messageBoxDialogs.ShowError(Messages.BiztaxKanBestandNietAanmakenVoorlopigeVersie, Messages.BiztaxAanmakenMisluktCaption);
                return false;
            }

            SyncFiscaleBijlagen();
            ValidateGivenFilesAndCheckTheirSize();
            if (!IsAanmakenBiztaxBestandMogelijk)
                return false;

            bool gelukt;
            try
            {
                gelukt = _writerServiceFactory.Create().WriteBiztax(fullFileName);
            }
            catch (Exception ex)
            {
                Logger.Error(ex, "Biztax file not written: " + fullFileName);
                gelukt = false;
            }

            if (!gelukt)
            {
                _messageBoxDialogs.ShowError(Messages.BiztaxAanmakenMislukt, Messages.BiztaxAanmakenMisluktCaption);
                return false;
            }

            _messageBoxDialogs.ShowInformation(Messages.BiztaxAanmakenSucces, BiztaxAanmakenTranslations.Titel);
            return true;
        }
    }
}
