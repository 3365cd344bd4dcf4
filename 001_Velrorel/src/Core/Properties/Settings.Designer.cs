namespace Velrorel.Core.Properties {
    
    
    /// <summary>
    ///   Strongly-typed settings class, providing (among other things) support for
    ///   settings binding and retrieval of localized setting values.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://update-host.example/velrorel/UpdateService.asmx")]
        public string Velrorel_Core_UpdateWebService_UpdateService {
            get {
                return ((string)(this["Velrorel_Core_UpdateWebService_UpdateService"]));
            }
        }
    }
}
