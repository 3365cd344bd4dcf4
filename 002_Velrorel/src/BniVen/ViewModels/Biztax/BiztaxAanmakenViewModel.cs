/*
 * Drives creation of a Biztax file for the BniVen module. Five attachment view models, one per
 * document slot, each hold a file name that is copied from and back to an IBiztaxBijlagen document
 * set. Set loads a document set, refills the five view models, passes the suggested file name to
 * the base class and validates, detaching and re-attaching the per-attachment subscriptions around
 * that work. Validation requires a valid balance file, valid other attachments and an existing
 * output folder, and it flags when the combined size reaches the limit. Successful file creation
 * and every BiztaxFullFileName change record the output path on the document set.
 */
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain;
using Velrorel.Core.WPF.Dialogs;
using WelmeNex.Velrorel.Utility;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Entities;
using Velrorel.Core.Entities;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Core.Services.Wrappers;

namespace Velrorel.BniVen.ViewModels.Biztax
{
    public class BiztaxAanmakenViewModel : BiztaxAanmakenViewModelBase, IBiztaxAanmakenViewModel
    {
        private readonly Velrorel.Biztax.ViewModels.Biztax.Biztax2016WaarschuwingService _biztax2016WaarschuwingService;

        /// <summary>
        /// The balance attachment. Unlike the other four, it is checked with IsValidPath directly
        /// and must be valid for the file to be creatable.
        /// </summary>
        public IBiztaxBijlageToevoegenViewModel BalansBniViewModel { get; private set; }

        public IBiztaxBijlageToevoegenViewModel GrootteDocumentenToepassingVrijstellingWinst { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteInterneJaarrekening { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteAfschrijftabellen { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteAndereDocumenten { get; private set; }

        public BiztaxModules Module { get; set; }
        /// <summary>
        /// Null until Set or this setter assigns it. SyncFiscaleBijlagen, the BiztaxFullFileName
        /// handler, the report print, validation via UpdateBijlageViewModels and CreateBiztaxFile
        /// all dereference it.
        /// </summary>
        public IBiztaxBijlagen Documenten { get; set; }

        public BiztaxAanmakenViewModel(IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory, IBiztaxBestandPrintService biztaxBestandPrintService, IBiztaxWriterServiceFactory writerServiceFactory, IStartExternalPrograms externalProgramWrapper, IVelrorelFileDialogs fileDialogs, IMessageBoxDialogs messageBoxDialogs, IDirectoryService dirService, IFileService fileService, ISettingsHelper settingsHelper, Biztax2016WaarschuwingService biztax2016WaarschuwingService)
            : base(biztaxbijlageToevoegenVmFactory, biztaxBestandPrintService, writerServiceFactory, externalProgramWrapper, fileDialogs, messageBoxDialogs, dirService, fileService, settingsHelper)
        {
            _biztax2016WaarschuwingService = biztax2016WaarschuwingService;
            // The attachment view models are created before the change handler is attached.
            // SubscribeToValueChange therefore always finds five instances.
            CreateBijlageViewModels(biztaxbijlageToevoegenVmFactory);
            SubscribeToPropertyChangedEvents();
        }

        private void SubscribeToValueChange()
        {
            SubscribeToPropertyChange(BalansBniViewModel);
            SubscribeToPropertyChange(GrootteDocumentenToepassingVrijstellingWinst);
            SubscribeToPropertyChange(GrootteInterneJaarrekening);
            SubscribeToPropertyChange(GrootteAfschrijftabellen);
            SubscribeToPropertyChange(GrootteAndereDocumenten);
        }

        private void UnsubscribeToValueChange()
        {
            UnSubscribeToPropertyChange(BalansBniViewModel);
            UnSubscribeToPropertyChange(GrootteDocumentenToepassingVrijstellingWinst);
            UnSubscribeToPropertyChange(GrootteInterneJaarrekening);
            UnSubscribeToPropertyChange(GrootteAfschrijftabellen);
            UnSubscribeToPropertyChange(GrootteAndereDocumenten);
        }

        /// <summary>
        /// Order matters here. Handlers are detached first, so the per-attachment subscriptions are
        /// not attached while the new file names and the base file name are written. Validation
        /// then runs once on the new state before the handlers are reattached. On the first call,
        /// the detach runs before anything was ever attached.
        /// </summary>
        public void Set(IBiztaxBijlagen documenten, string suggestedFilename)
        {
            UnsubscribeToValueChange();
            Documenten = documenten;
            UpdateBijlageViewModels();
            Set(suggestedFilename);
            ValidateGivenFilesAndCheckTheirSize();
            SubscribeToValueChange();
        }

        /// <summary>
        /// One factory call per slot; the balance slot and the four other attachment slots each get
        /// their own view model.
        /// </summary>
        private void CreateBijlageViewModels(IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory)
        {
            BalansBniViewModel = biztaxbijlageToevoegenVmFactory.Create();

            GrootteDocumentenToepassingVrijstellingWinst = biztaxbijlageToevoegenVmFactory.Create();
            GrootteInterneJaarrekening = biztaxbijlageToevoegenVmFactory.Create();
            GrootteAfschrijftabellen = biztaxbijlageToevoegenVmFactory.Create();
            GrootteAndereDocumenten = biztaxbijlageToevoegenVmFactory.Create();
        }

        /// <summary>
        /// Each line pairs a view model with a document-set property. SyncFiscaleBijlagen writes
        /// the same pairs back, so both methods must change together when a slot is added or
        /// renamed.
        /// </summary>
        private void UpdateBijlageViewModels()
        {
            BalansBniViewModel.FileName = Documenten.BalansBni;

            GrootteDocumentenToepassingVrijstellingWinst.FileName = Documenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan;
            GrootteInterneJaarrekening.FileName = Documenten.InterneJaarrekening;
            GrootteAfschrijftabellen.FileName = Documenten.Afschrijvingstabellen;
            GrootteAndereDocumenten.FileName = Documenten.AndereDocumenten;
        }

        /// <summary>
        /// Reverse of UpdateBijlageViewModels: copies the file names, possibly changed by the user,
        /// back into Documenten.
        /// </summary>
        public override void SyncFiscaleBijlagen()
        {
            Documenten.BalansBni = BalansBniViewModel.FileName;
            Documenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan = GrootteDocumentenToepassingVrijstellingWinst.FileName;
            Documenten.InterneJaarrekening = GrootteInterneJaarrekening.FileName;
            Documenten.Afschrijvingstabellen = GrootteAfschrijftabellen.FileName;
            Documenten.AndereDocumenten = GrootteAndereDocumenten.FileName;
        }

        private void SubscribeToPropertyChangedEvents()
        {
            // Keeps Documenten.LastOutputPath following the chosen output file name. No other
            // property name is handled.
            PropertyChanged += (sender, args) =>
                                   {
                                       switch (args.PropertyName)
                                       {
                                           case "BiztaxFullFileName":
                                               Documenten.LastOutputPath = BiztaxFullFileName;
                                               break;
                                       }
                                   };
        }

        public void ToegangBiztaxWebsite() {
            // The current language setting value is passed along when the Biztax website is
            // opened.
            ExternalProgram.ShowBiztaxWebsite(WelmeNex.Velrorel.Utility.Settings.Default.language.Value);
        }

        public override void ValidateGivenFilesAndCheckTheirSize()
        {
            // The file can be created only if the balance path is valid, the output folder exists,
            // and the four other attachments each pass IsGivenBijlageValid.
            IsAanmakenBiztaxBestandMogelijk =
                BalansBniViewModel.IsValidPath && BiztaxFileFolderDoesNotExists == false &&
                IsGivenBijlageValid(GrootteDocumentenToepassingVrijstellingWinst) &&
                IsGivenBijlageValid(GrootteInterneJaarrekening) &&
                IsGivenBijlageValid(GrootteAfschrijftabellen) &&
                IsGivenBijlageValid(GrootteAndereDocumenten);

            // Sizes are summed in megabytes and compared inclusively, so a total exactly equal to
            // MaxBijlagenGrootte already counts as too large. Example: 2.5 + 0 + 1.2 + 0.3 + 0
            // gives 4.0 MB.
            IsPdfBijlagenTeGroot = GetGrootteAlleBijlagen() >= MaxBijlagenGrootte;                                                               
        }

        private double GetGrootteAlleBijlagen()
        {
            return BalansBniViewModel.SizeOfFileInMb + GrootteDocumentenToepassingVrijstellingWinst.SizeOfFileInMb +
            GrootteInterneJaarrekening.SizeOfFileInMb +
            GrootteAfschrijftabellen.SizeOfFileInMb + GrootteAndereDocumenten.SizeOfFileInMb;
        }

        public void PrintBiztaxAanmakenBiztaxBestandRapport()
        {
            // The report covers the document set loaded by Set.
            PrintBiztaxRapport(Documenten);
        }

        /// <summary>
        /// LastOutputPath is updated only when TryCreateBiztaxFile reports success. On failure the
        /// previous path stays.
        /// </summary>
        public override void CreateBiztaxFile()
        {
            string outputFilePath;
            if (TryCreateBiztaxFile(out outputFilePath))
            {
                Documenten.LastOutputPath = outputFilePath;
            }
        }
    }
}
