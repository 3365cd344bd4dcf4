/*
 * Backs the screen that creates a Biztax file from three attachment slots: the annual accounts,
 * documents for the applicable tax regime, and other documents. Set loads a document set into the
 * three child view models, and SyncFiscaleBijlagen copies their file names back. Validation allows
 * file creation only when all slots are valid and the output folder exists, and the chosen output
 * path is written to the document set. Documenten must be assigned through Set before the output
 * file name changes or a file is created, since both handlers write to it.
 */
using Velrorel.Biztax.ViewModels.Biztax;
using Velrorel.Biztax.Services.Printing;
using Velrorel.Core.Domain;
using Velrorel.Core.Services.Wrappers;
using Velrorel.Core.WPF.Dialogs;
using Velrorel.Biztax.Services.Biztax;
using Velrorel.Core.Entities;
using Velrorel.Core.Services.FileSystemServices;
using Velrorel.Utility;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Rpb.ViewModels.Biztax
{
    public class BiztaxAanmakenViewModel : BiztaxAanmakenViewModelBase, IBiztaxAanmakenViewModel
    {
    private readonly Biztax2016WaarschuwingService _biztax2016WaarschuwingService;

    public IBiztaxBijlageToevoegenViewModel JaarrekeningViewModel { get; private set; }
    public IBiztaxBijlageToevoegenViewModel StukkenVoorToepasselijkBelastingStelselViewModel { get; private set; }
    public IBiztaxBijlageToevoegenViewModel AndereDocumentenViewModel { get; private set; }

    public BiztaxModules Module { get; set; }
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
      Velrorel.Biztax.Entities.ISettingsHelper settingsHelper,
      Biztax2016WaarschuwingService biztax2016WaarschuwingService)
      : base(biztaxbijlageToevoegenVmFactory,
        biztaxBestandPrintService,
        writerServiceFactory,
        externalProgramWrapper,
        fileDialogs,
        messageBoxDialogs,
        dirService,
        fileService,
        settingsHelper)
    {
      _biztax2016WaarschuwingService = biztax2016WaarschuwingService;
      // The child view models are created once here and reused for every later Set call.
      CreateBijlageViewModels(biztaxbijlageToevoegenVmFactory);
      SubscribeToPropertyChangedEvents();
    }

    public void Set(IBiztaxBijlagen documenten, string suggestedFilename)
    {
      // Unsubscribing first means the child file names pushed in by UpdateBijlageViewModels change
      // with no value-change handlers attached; the handlers are attached again only after
      // validation has run on the loaded state.
      UnsubscribeToValueChange();
      Documenten = documenten;
      UpdateBijlageViewModels();
      Set(suggestedFilename);
      ValidateGivenFilesAndCheckTheirSize();
      SubscribeToValueChange();
    }

    private void SubscribeToValueChange()
    {
      SubscribeToPropertyChange(JaarrekeningViewModel);
      SubscribeToPropertyChange(StukkenVoorToepasselijkBelastingStelselViewModel);
      SubscribeToPropertyChange(AndereDocumentenViewModel);
    }

    private void UnsubscribeToValueChange()
    {
      UnSubscribeToPropertyChange(JaarrekeningViewModel);
      UnSubscribeToPropertyChange(StukkenVoorToepasselijkBelastingStelselViewModel);
      UnSubscribeToPropertyChange(AndereDocumentenViewModel);
    }

    private void CreateBijlageViewModels(IFactory<IBiztaxBijlageToevoegenViewModel> biztaxbijlageToevoegenVmFactory)
    {
      JaarrekeningViewModel = biztaxbijlageToevoegenVmFactory.Create();
      StukkenVoorToepasselijkBelastingStelselViewModel = biztaxbijlageToevoegenVmFactory.Create();
      AndereDocumentenViewModel = biztaxbijlageToevoegenVmFactory.Create();
    }

    private void UpdateBijlageViewModels()
    {
      JaarrekeningViewModel.FileName = Documenten.Jaarrekening;
      StukkenVoorToepasselijkBelastingStelselViewModel.FileName =
        Documenten.StukkenVoorToepasselijkBelastingStelsel;
      AndereDocumentenViewModel.FileName = Documenten.AndereDocumenten;
    }

    /// <summary>
    /// Reverse of UpdateBijlageViewModels: the child view models hold the edited names, and this
    /// writes them back into Documenten.
    /// </summary>
    public override void SyncFiscaleBijlagen()
    {
      Documenten.Jaarrekening = JaarrekeningViewModel.FileName;
      Documenten.StukkenVoorToepasselijkBelastingStelsel = StukkenVoorToepasselijkBelastingStelselViewModel.FileName;
      Documenten.AndereDocumenten = AndereDocumentenViewModel.FileName;
    }

    private void SubscribeToPropertyChangedEvents()
    {
      PropertyChanged += (sender, args) =>
      {
        switch (args.PropertyName)
        {
          // Keeps Documenten.LastOutputPath in step with the output file name shown on screen.
          case "BiztaxFullFileName":
            Documenten.LastOutputPath = BiztaxFullFileName;
            break;
        }
      };
    }

    public void ToegangBiztaxWebsite()
    {
        // The site is opened in the language taken from the application settings.
        ExternalProgram.ShowBiztaxWebsite(WelmeNex.Velrorel.Utility.Settings.Default.language.Value);
    }

    public override void ValidateGivenFilesAndCheckTheirSize()
    {
      // All three attachments must be valid and the output folder must exist; && stops at the
      // first failing check.
      IsAanmakenBiztaxBestandMogelijk = IsGivenBijlageValid(JaarrekeningViewModel)
                                        && !BiztaxFileFolderDoesNotExists
                                        && IsGivenBijlageValid(StukkenVoorToepasselijkBelastingStelselViewModel)
                                        && IsGivenBijlageValid(AndereDocumentenViewModel);

      var totaleGrootte = GetGrootteAlleBijlagen();
      // Sizes are summed in MB and compared inclusively. With 4, 3 and 2 MB the total is 9, which
      // counts as too large when MaxBijlagenGrootte is 9.
      IsPdfBijlagenTeGroot = totaleGrootte >= MaxBijlagenGrootte;
    }

    double GetGrootteAlleBijlagen()
    {
      return JaarrekeningViewModel.SizeOfFileInMb
             + StukkenVoorToepasselijkBelastingStelselViewModel.SizeOfFileInMb + AndereDocumentenViewModel.SizeOfFileInMb;
    }


    public void PrintBiztaxAanmakenBiztaxBestandRapport()
    {
      PrintBiztaxRapport(Documenten);
    }

    public override void CreateBiztaxFile()
    {
      string newFullFileName;
      // LastOutputPath changes only when the file was actually created; on failure the previous
      // path is kept.
      if (TryCreateBiztaxFile(out newFullFileName))
      {
        Documenten.LastOutputPath = newFullFileName;
      }
    }
  }
}
