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

        // The program's database; Startup puts it into Session.AppState.ConnectionString.
        [global::System.Configuration.ApplicationScopedSettingAttribute(),
         global::System.Diagnostics.DebuggerNonUserCodeAttribute(),
         global::System.Configuration.DefaultSettingValueAttribute("Data Source=127.0.0.1,1433;Initial Catalog=KYC;User ID=sa;Password=sa")]
        public string ConnectionString
        {
            get
            {
                return ((string)(this["ConnectionString"]));
            }
        }

        // Records each record view shows; set on the Administration form.
        [global::System.Configuration.UserScopedSettingAttribute(),
         global::System.Diagnostics.DebuggerNonUserCodeAttribute(),
         global::System.Configuration.DefaultSettingValueAttribute("100")]
        public int RecordsToDisplay
        {
            get
            {
                return ((int)(this["RecordsToDisplay"]));
            }
            set
            {
                this["RecordsToDisplay"] = value;
            }
        }
    }
}
