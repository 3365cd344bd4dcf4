/*
 * View model for creating the Biztax file in the corporate tax return. It holds six attachment
 * view models, one per document slot. Set loads file names from an IBiztaxBijlagen into these view
 * models. SyncFiscaleBijlagen writes them back. ValidateGivenFilesAndCheckTheirSize checks paths
 * and the total size before a file can be created. When the file is created, or BiztaxFullFileName
 * changes, the output path is stored on the documents.
 */
using Velrorel.Biztax.Services.Printing;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Core.Domain;
using Velrorel.Core.Domain.Rubrieken;
using Velrorel.Core.Entities;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Biztax.Entities;
using Velrorel.Biztax.ViewModels.Biztax;

namespace Velrorel.Venb.ViewModels.Biztax
{
    public class BiztaxAanmakenViewModel : BiztaxAanmakenViewModelBase
    {
        /// <summary>
        /// Stored by the constructor but not read by any member of this class.
        /// </summary>
        private readonly Biztax2016WaarschuwingService _biztax2016WaarschuwingService;

        /// <summary>
        /// The six attachment view models are created once, in the constructor. Set only changes
        /// their file names, so the instances stay the same for the view model's lifetime.
        /// </summary>
        public IBiztaxBijlageToevoegenViewModel GrootteJaarrekening { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteVerslagAlgemeneVergadering { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteDocumentenToepassingVrijstellingWinst { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteInterneJaarrekening { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteAfschrijftabellen { get; private set; }
        public IBiztaxBijlageToevoegenViewModel GrootteAndereDocumenten { get; private set; }

        public BiztaxModules Module { get; set; }
        public IBiztaxBijlagen Documenten { get; set; }

        public BiztaxAanmakenViewModel(IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory, IBiztaxBestandPrintService biztaxBestandPrintService, IBiztaxWriterServiceFactory writerServiceFactory, IStartExternalPrograms externalProgramWrapper, IVelrorelFileDialogs fileDialogs, IMessageBoxDialogs messageBoxDialogs, IDirectoryService dirService, IFileService fileService, ISettingsHelper settingsHelper, Biztax2016WaarschuwingService biztax2016WaarschuwingService)
            : base(biztaxbijlageToevoegenVmFactory, biztaxBestandPrintService, writerServiceFactory, externalProgramWrapper, fileDialogs, messageBoxDialogs, dirService, fileService, settingsHelper)
        {
            _biztax2016WaarschuwingService = biztax2016WaarschuwingService;

            // The attachment view models are created before the PropertyChanged handler is
            // attached. Change subscriptions on them are added later, only by Set.
            CreateBijlageViewModels(biztaxbijlageToevoegenVmFactory);
            SubscribeToPropertyChangedEvents();
        }

        private void SubscribeToValueChange()
        {
            SubscribeToPropertyChange(GrootteJaarrekening);
            SubscribeToPropertyChange(GrootteVerslagAlgemeneVergadering);
            SubscribeToPropertyChange(GrootteDocumentenToepassingVrijstellingWinst);
            SubscribeToPropertyChange(GrootteInterneJaarrekening);
            SubscribeToPropertyChange(GrootteAfschrijftabellen);
            SubscribeToPropertyChange(GrootteAndereDocumenten);
        }

        private void UnsubscribeToValueChange()
        {
            UnSubscribeToPropertyChange(GrootteJaarrekening);
            UnSubscribeToPropertyChange(GrootteVerslagAlgemeneVergadering);
            UnSubscribeToPropertyChange(GrootteDocumentenToepassingVrijstellingWinst);
            UnSubscribeToPropertyChange(GrootteInterneJaarrekening);
            UnSubscribeToPropertyChange(GrootteAfschrijftabellen);
            UnSubscribeToPropertyChange(GrootteAndereDocumenten);
        }

        public void ToegangBiztaxWebsite()
        {
            // Reads the current language setting and passes it when opening the Biztax website.
            var lang = WelmeNex.Velrorel.Utility.Settings.Default.language.Value;
            Velrorel.Utility.ExternalProgram.ShowBiztaxWebsite(lang);
        }

        /// <summary>
        /// The order matters. Change subscriptions are removed first so that loading the new file
        /// names does not trigger the handlers added by SubscribeToPropertyChange. Validation then
        /// runs once on the complete state, and the subscriptions are restored at the end.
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

        private void CreateBijlageViewModels(IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory)
        {
            GrootteJaarrekening = biztaxbijlageToevoegenVmFactory.Create();
            GrootteVerslagAlgemeneVergadering = biztaxbijlageToevoegenVmFactory.Create();
            GrootteDocumentenToepassingVrijstellingWinst = biztaxbijlageToevoegenVmFactory.Create();
            GrootteInterneJaarrekening = biztaxbijlageToevoegenVmFactory.Create();
            GrootteAfschrijftabellen = biztaxbijlageToevoegenVmFactory.Create();
            GrootteAndereDocumenten = biztaxbijlageToevoegenVmFactory.Create();
        }

        private void UpdateBijlageViewModels()
        {
            // Copies each document path into the matching attachment view model.
            // SyncFiscaleBijlagen does the reverse.
            GrootteJaarrekening.FileName = Documenten.Jaarrekening;
            GrootteVerslagAlgemeneVergadering.FileName = Documenten.VerslagenAanEnBesluitenVanAlgemeneVergadering;
            GrootteDocumentenToepassingVrijstellingWinst.FileName = Documenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan;
            GrootteInterneJaarrekening.FileName = Documenten.InterneJaarrekening;
            GrootteAfschrijftabellen.FileName = Documenten.Afschrijvingstabellen;
            GrootteAndereDocumenten.FileName = Documenten.AndereDocumenten;
        }

        public override void SyncFiscaleBijlagen()
        {
            // Writes the file names chosen in the attachment view models back into Documenten,
            // slot by slot.
            Documenten.Jaarrekening = GrootteJaarrekening.FileName;
            Documenten.VerslagenAanEnBesluitenVanAlgemeneVergadering = GrootteVerslagAlgemeneVergadering.FileName;
            Documenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan = GrootteDocumentenToepassingVrijstellingWinst.FileName;
            Documenten.InterneJaarrekening = GrootteInterneJaarrekening.FileName;
            Documenten.Afschrijvingstabellen = GrootteAfschrijftabellen.FileName;
            Documenten.AndereDocumenten = GrootteAndereDocumenten.FileName;
        }

        private void SubscribeToPropertyChangedEvents()
        {
            // This handler writes to Documenten, so BiztaxFullFileName must not change before Set
            // has assigned Documenten.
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

        public override void ValidateGivenFilesAndCheckTheirSize()
        {
            // The general meeting report slot only needs a valid path. The other five slots go
            // through IsGivenBijlageValid from the base class. The output folder must also exist.
            IsAanmakenBiztaxBestandMogelijk =
                GrootteVerslagAlgemeneVergadering.IsValidPath &&
                !BiztaxFileFolderDoesNotExists &&
                IsGivenBijlageValid(GrootteJaarrekening) &&
                IsGivenBijlageValid(GrootteDocumentenToepassingVrijstellingWinst) &&
                IsGivenBijlageValid(GrootteInterneJaarrekening) &&
                IsGivenBijlageValid(GrootteAfschrijftabellen) &&
                IsGivenBijlageValid(GrootteAndereDocumenten);

            // A total exactly equal to MaxBijlagenGrootte already counts as too large.
            IsPdfBijlagenTeGroot = GetGrootteAlleBijlagen() >= MaxBijlagenGrootte;
        }

        /// <summary>
        /// All six attachments count towards the size limit.
        /// </summary>
        private double GetGrootteAlleBijlagen()
        {
            return GrootteJaarrekening.SizeOfFileInMb
                 + GrootteVerslagAlgemeneVergadering.SizeOfFileInMb
                 + GrootteDocumentenToepassingVrijstellingWinst.SizeOfFileInMb
                 + GrootteInterneJaarrekening.SizeOfFileInMb
                 + GrootteAfschrijftabellen.SizeOfFileInMb
                 + GrootteAndereDocumenten.SizeOfFileInMb;
        }

        public void PrintBiztaxAanmakenBiztaxBestandRapport()
        {
            PrintBiztaxRapport(Documenten);
        }

        public override void CreateBiztaxFile()
        {
            string outputPath;
            // LastOutputPath is updated only when the file was actually created.
            if (TryCreateBiztaxFile(out outputPath))
            {
                Documenten.LastOutputPath = outputPath;
            }
        }
    }
}
