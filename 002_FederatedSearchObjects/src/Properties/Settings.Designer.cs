namespace FederatedSearchObjects.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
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
        [global::System.Configuration.DefaultSettingValueAttribute("http://academic.research.microsoft.com/common/api/API.svc")]
        public string FederatedSearchObjects_com_microsoft_research_academic_APIService {
            get {
                return ((string)(this["FederatedSearchObjects_com_microsoft_research_academic_APIService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.googleapis.com/customsearch/v1?key={1}&cx={2}&q={0}&alt=atom&num=10")]
        public string GoogleSearchURLTemplate {
            get {
                return ((string)(this["GoogleSearchURLTemplate"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://api.mendeley.com/oapi/documents/search/{0}/?consumer_key={1}")]
        public string MendeleySearchURLTemplate {
            get {
                return ((string)(this["MendeleySearchURLTemplate"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://api.mendeley.com/oapi/documents/details/{0}/?consumer_key={1}")]
        public string MendeleyDetailsURLTemplate {
            get {
                return ((string)(this["MendeleyDetailsURLTemplate"]));
            }
        }
    }
}
