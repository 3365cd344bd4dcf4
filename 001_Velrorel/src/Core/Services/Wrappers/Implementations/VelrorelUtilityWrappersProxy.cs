/*
 * Groups four wrapper services (file manager, settings name provider, settings and external
 * program launcher) into one object that a consumer receives as a single dependency through
 * IVelrorelUtilityWrappersProxy.
 */
using System;

namespace Velrorel.Core.Services.Wrappers.Implementations
{
    public class VelrorelUtilityWrappersProxy : IVelrorelUtilityWrappersProxy
    {
        public VelrorelUtilityWrappersProxy(IFileManagerWrapper fileWrapper, 
                                            ILocalVelrorelSettingsNameProviderWrapper localVelrorelSettingsNameProviderWrapper,
                                            ISettingsWrapper settingsWrapper,
                                            IStartExternalPrograms externalProgramWrapper)
        {
            // Each argument is checked before any property is assigned, so one null throws
            // ArgumentNullException and no instance is created.
            if (fileWrapper == null) throw new ArgumentNullException("FilesystemWrapper");
            if (localVelrorelSettingsNameProviderWrapper == null) throw new ArgumentNullException("localVelrorelSettingsNameProviderWrapper");
            if (settingsWrapper == null) throw new ArgumentNullException("settingsWrapper");
            if (externalProgramWrapper == null) throw new ArgumentNullException("externalProgramWrapper");
            
            FileManagerWrapper = fileWrapper;
            LocalVelrorelSettingsNameProviderWrapper = localVelrorelSettingsNameProviderWrapper;
            SettingsWrapper = settingsWrapper;
            ExternalProgramWrapper = externalProgramWrapper;
        }

        /// <summary>
        /// The null checks apply only in the constructor; these public setters accept any value
        /// afterwards, including null.
        /// </summary>
        public IFileManagerWrapper FileManagerWrapper { get; set; }
        public ILocalVelrorelSettingsNameProviderWrapper LocalVelrorelSettingsNameProviderWrapper { get; set; }
        public ISettingsWrapper SettingsWrapper { get; set; }
        /// <summary>
        /// Typed as IStartExternalPrograms only, so the module and program start methods of
        /// StartExternalPrograms cannot be reached through this property without a cast.
        /// </summary>
        public IStartExternalPrograms ExternalProgramWrapper { get; set; }
    }
}
