namespace BRARERIX.Security.BaseManager.Properties {
    
    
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
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example;Initial Catalog=BRARERIX.Calvitix.VelvoVex;User ID=sa;Password=<password>" +
            ";Connect Timeout=0")]
        public string BRARERIX_Calvitix_VelvoVexConnectionString {
            get {
                return ((string)(this["BRARERIX_Calvitix_VelvoVexConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example;Initial Catalog=BRARERIX.Calvitix.VelvoVex;User ID=sa;Connect Timeo" +
            "ut=0")]
        public string BRARERIX_Calvitix_VelvoVexConnectionString1 {
            get {
                return ((string)(this["BRARERIX_Calvitix_VelvoVexConnectionString1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example;Initial Catalog=BRARERIX.Calvitix.VelvoVex;User ID=sa;Password=<password>" +
            ";MultipleActiveResultSets=True;Connect Timeout=0")]
        public string BRARERIX_Calvitix_VelvoVexConnectionString2 {
            get {
                return ((string)(this["BRARERIX_Calvitix_VelvoVexConnectionString2"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=dbhost.example;Initial Catalog=BRARERIX.Calvitix.VelvoVex;User ID=sa;MultipleActiveR" +
            "esultSets=True;Connect Timeout=0")]
        public string BRARERIX_Calvitix_VelvoVexConnectionString3 {
            get {
                return ((string)(this["BRARERIX_Calvitix_VelvoVexConnectionString3"]));
            }
        }
    }
}
