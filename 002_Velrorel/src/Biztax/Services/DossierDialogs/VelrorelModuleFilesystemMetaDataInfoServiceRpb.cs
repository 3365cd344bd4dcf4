/*
 * Supplies the RPB module's open and save dialog descriptions and its own AJR data folder setting.
 * The IJR folder shares the DataMapIJRVB setting used by the BniVen and Venb variants.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Services;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.DossierDialogs
{
  public class VelrorelModuleFilesystemMetaDataInfoServiceRpb : IVelrorelModuleFilesystemMetaDataInfoService
  {
    public string GetOpenFileDialogDescription() { return DossierIoMetaData.OpenFileDialogDescriptionVbRpb; }

    public string GetSaveFileDialogDescription() { return DossierIoMetaData.SaveFileDialogDescriptionVbRpb; }

    public string GetDataMapAjr() { return Settings.Default.DataMapAjrRpb; }

    public string GetDataMapIjr() { return Settings.Default.DataMapIJRVB; }
  }
}
