namespace PrireTro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.14.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("C:\\Devas\\bd\\cadastro.db")]
        public string CaminhoBanco {
            get {
                return ((string)(this["CaminhoBanco"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://api.example/cadastro1/api/enviar_templos.php")]
        public string UrlTemplos {
            get {
                return ((string)(this["UrlTemplos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.example/cadastro1/api/enviar_ministros.php")]
        public string UrlMinistros {
            get {
                return ((string)(this["UrlMinistros"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.example/cadastro1/api/sincronizar_filiacao.php")]
        public string UrlFiliacao {
            get {
                return ((string)(this["UrlFiliacao"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.example/cadastro1/api/sincronizar_falange_missionaria.php")]
        public string UrlFalangeMissionaria {
            get {
                return ((string)(this["UrlFalangeMissionaria"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.example/cadastro1/api/sincronizar_guiasmissionarias.php")]
        public string UrlGuiasMissionarias {
            get {
                return ((string)(this["UrlGuiasMissionarias"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.example/cadastro1/api/sincronizar_cavaleiros.php")]
        public string UrlCavaleiros {
            get {
                return ((string)(this["UrlCavaleiros"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://sync.example/cadastro1/api/verificar_atualizacao.php")]
        public string UrlAtualizacao {
            get {
                return ((string)(this["UrlAtualizacao"]));
            }
        }
    }
}
