namespace KYC.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "8.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        
        private static Settings defaultInstance;
        
        public Settings()
        {
        }
        
        static Settings()
        {
            defaultInstance = ((Settings)(global::System.Configuration.SettingsBase.Synchronized(new Settings())));
        }
        
        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute(),
         global::System.Diagnostics.DebuggerNonUserCodeAttribute(),
         global::System.Configuration.DefaultSettingValueAttribute("http://licensing.example/ActivationService/ActivationService.asmx"),
         global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        public string KYC_KYC_WebLicense_ActivationService
        {
            get
            {
                return ((string)(this[Utilities.DecodeBase64Unicode("")]));
            }
        }
    }
}
