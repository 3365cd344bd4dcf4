/*
 * Screen model for creating the Biztax file. It holds one attachment sub-model for each of six
 * documents and keeps their file names in step with the IBiztaxBijlagen object it edits. Set loads
 * the documents into the sub-models, validates them and only then subscribes to their changes,
 * while SyncFiscaleBijlagen copies the names back the other way. Validation decides whether the
 * file may be created and whether the total attachment size reaches the base class limit. A new
 * BiztaxFullFileName, or the path of a file created successfully, is stored on the documents as
 * LastOutputPath.
 */
using Caliburn.Micro;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain;
using Velrorel.Core.Entities;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Biztax.Entities;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Venb.ViewModels.Biztax
{
  public class BiztaxAanmakenViewModel : BiztaxAanmakenViewModelBase, IBiztaxAanmakenViewModel
  {
    private readonly Biztax2016WaarschuwingService _biztax2016WaarschuwingService;

    /// <summary>
    /// These six sub-models are created once in the constructor and reused for every later Set
    /// call. Their FileName, path validity and size feed the validation.
    /// </summary>
    public IBiztaxBijlageToevoegenViewModel GrootteJaarrekening { get; private set; }
    public IBiztaxBijlageToevoegenViewModel GrootteVerslagAlgemeneVergadering { get; private set; }
    public IBiztaxBijlageToevoegenViewModel GrootteDocumentenToepassingVrijstellingWinst { get; private set; }
    public IBiztaxBijlageToevoegenViewModel GrootteInterneJaarrekening { get; private set; }
    public IBiztaxBijlageToevoegenViewModel GrootteAfschrijftabellen { get; private set; }
    public IBiztaxBijlageToevoegenViewModel GrootteAndereDocumenten { get; private set; }
    public BiztaxModules Module { get; set; }
    /// <summary>
    /// Assigned by Set. The handler and the sync methods below read and write through it, so Set
    /// has to run before they do.
    /// </summary>
    public IBiztaxBijlagen Documenten { get; set; }

    public BiztaxAanmakenViewModel(
       IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory,
       IBiztaxBestandPrintService biztaxBestandPrintService,
       IBiztaxWriterServiceFactory writerServiceFactory,
       IStartExternalPrograms externalProgramWrapper,
       IVelrorelFileDialogs fileDialogs,
       IMessageBoxDialogs messageBoxDialogs,
       IDirectoryService dirService,
       IFileService fileService,
       ISettingsHelper settingsHelper, Biztax2016WaarschuwingService biztax2016WaarschuwingService)
      : base(biztaxbijlageToevoegenVmFactory, biztaxBestandPrintService, writerServiceFactory, externalProgramWrapper,
             fileDialogs, messageBoxDialogs, dirService, fileService, settingsHelper)
    {
      _biztax2016WaarschuwingService = biztax2016WaarschuwingService;

      // The sub-models must exist before any Set call fills them or subscribes to them, so they
      // are created first.
      CreateBijlageViewModels(biztaxbijlageToevoegenVmFactory);
      // The BiztaxFullFileName handler is attached once, for the lifetime of the instance.
      SubscribeToPropertyChangedEvents();
    }

    /// <summary>
    /// Subscribe and unsubscribe cover the same six sub-models, so the two lists must stay in step
    /// when an attachment is added.
    /// </summary>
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
      // The user's language setting is passed along when the site is opened.
      ExternalProgram.ShowBiztaxWebsite(WelmeNex.Velrorel.Utility.Settings.Default.language.Value);
    }

    public void Set(IBiztaxBijlagen documenten, string suggestedFilename)
    {
      // Subscriptions are removed while the new documents are loaded and validated, so filling the
      // six file names does not go through them. They are attached again only at the end.
      UnsubscribeToValueChange();

      Documenten = documenten;

      // The order matters: the sub-models need their file names before validation can judge their
      // paths and sizes.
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

    /// <summary>
    /// Copies the six document paths into the sub-models, and SyncFiscaleBijlagen below does the
    /// reverse.
    /// </summary>
    private void UpdateBijlageViewModels()
    {
      GrootteJaarrekening.FileName = Documenten.Jaarrekening;
      GrootteVerslagAlgemeneVergadering.FileName = Documenten.VerslagenAanEnBesluitenVanAlgemeneVergadering;
      GrootteDocumentenToepassingVrijstellingWinst.FileName = Documenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan;
      GrootteInterneJaarrekening.FileName = Documenten.InterneJaarrekening;
      GrootteAfschrijftabellen.FileName = Documenten.Afschrijvingstabellen;
      GrootteAndereDocumenten.FileName = Documenten.AndereDocumenten;
    }

    public override void SyncFiscaleBijlagen()
    {
      Documenten.Jaarrekening = GrootteJaarrekening.FileName;
      Documenten.VerslagenAanEnBesluitenVanAlgemeneVergadering = GrootteVerslagAlgemeneVergadering.FileName;
      Documenten.DocumentenVrijstellingWinstVoortvloeiendUitHomologatieReorganisatieplan = GrootteDocumentenToepassingVrijstellingWinst.FileName;
      Documenten.InterneJaarrekening = GrootteInterneJaarrekening.FileName;
      Documenten.Afschrijvingstabellen = GrootteAfschrijftabellen.FileName;
      Documenten.AndereDocumenten = GrootteAndereDocumenten.FileName;
    }

    private void SubscribeToPropertyChangedEvents()
    {
      PropertyChanged += (sender, args) =>
      {
        switch (args.PropertyName)
        {
          // Any change of the output file name is copied into Documenten.LastOutputPath straight
          // away.
          case "BiztaxFullFileName":
            {
              Documenten.LastOutputPath = BiztaxFullFileName;
              break;
            }
        }
      };
    }

    public override void ValidateGivenFilesAndCheckTheirSize()
    {
      // Creation is allowed only when the general meeting report has a valid path, the output
      // folder exists and the other five attachments pass IsGivenBijlageValid. The report is
      // judged on IsValidPath alone.
      IsAanmakenBiztaxBestandMogelijk = GrootteVerslagAlgemeneVergadering.IsValidPath
                                        && !BiztaxFileFolderDoesNotExists
                                        && IsGivenBijlageValid(GrootteJaarrekening)
                                        && IsGivenBijlageValid(GrootteDocumentenToepassingVrijstellingWinst)
                                        && IsGivenBijlageValid(GrootteInterneJaarrekening)
                                        && IsGivenBijlageValid(GrootteAfschrijftabellen)
                                        && IsGivenBijlageValid(GrootteAndereDocumenten);

      // The size flag is set on its own and does not change IsAanmakenBiztaxBestandMogelijk here.
      // A total exactly equal to the limit already counts as too large.
      IsPdfBijlagenTeGroot = GetGrootteAlleBijlagen() >= MaxBijlagenGrootte;
    }

    /// <summary>
    /// All six attachments count towards the size limit.
    /// </summary>
    private double GetGrootteAlleBijlagen()
    {
      // For example, sizes of 4, 1.5, 0, 2, 0.5 and 0 MB add up to 8 MB, which is then compared
      // with MaxBijlagenGrootte.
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
      // LastOutputPath is updated only when creation succeeds; after a failure the previous path
      // stays.
      if (TryCreateBiztaxFile(out outputPath))
      {
        Documenten.LastOutputPath = outputPath;
      }
    }
  }
}
