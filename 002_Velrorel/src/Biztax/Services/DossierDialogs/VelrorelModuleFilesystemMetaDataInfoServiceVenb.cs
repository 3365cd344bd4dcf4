/*
 * Supplies the Venb module's dialog descriptions, using the unsuffixed Vb entries of
 * DossierIoMetaData, and its own AJR data folder. The IJR folder is the shared DataMapIJRVB
 * setting.
 */
using Velrorel.Biztax.Entities;
using Velrorel.Core.DossierContainer;
using Velrorel.Core.Services;
using WelmeNex.Velrorel.Utility;

namespace Velrorel.Biztax.Services.DossierDialogs
{
  public class VelrorelModuleFilesystemMetaDataInfoServiceVenb : IVelrorelModuleFilesystemMetaDataInfoService
  {
    public string GetOpenFileDialogDescription() { return DossierIoMetaData.OpenFileDialogDescriptionVb; }

    public string GetSaveFileDialogDescription() { return DossierIoMetaData.SaveFileDialogDescriptionVb; }
    
    public string GetDataMapAjr() { return Settings.Default.DataMapAjrVenb; }

    public string GetDataMapIjr() { return Settings.Default.DataMapIJRVB; }
  }
}
