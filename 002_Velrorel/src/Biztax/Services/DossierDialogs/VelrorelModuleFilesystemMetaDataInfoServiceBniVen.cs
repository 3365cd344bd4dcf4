/*
 * Supplies the BniVen module's open and save dialog descriptions and its AJR data folder setting.
 * The IJR folder comes from the same DataMapIJRVB setting that the RPB and Venb variants return.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Services;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.DossierDialogs
{
  public class VelrorelModuleFilesystemMetaDataInfoServiceBniVen : IVelrorelModuleFilesystemMetaDataInfoService
  {
    public string GetOpenFileDialogDescription() { return DossierIoMetaData.OpenFileDialogDescriptionVbBni; }

    public string GetSaveFileDialogDescription() { return DossierIoMetaData.SaveFileDialogDescriptionVbBni; }

    public string GetDataMapAjr() { return Settings.Default.DataMapAjrBniVen; }

    public string GetDataMapIjr() { return Settings.Default.DataMapIJRVB; }
  }
}
