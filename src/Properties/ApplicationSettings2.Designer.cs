namespace DiscordJinro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class ApplicationSettings2 : global::System.Configuration.ApplicationSettingsBase {
        
        private static ApplicationSettings2 defaultInstance = ((ApplicationSettings2)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ApplicationSettings2())));
        
        public static ApplicationSettings2 Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VoiceMute {
            get {
                return ((bool)(this["VoiceMute"]));
            }
            set {
                this["VoiceMute"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VoiceMove {
            get {
                return ((bool)(this["VoiceMove"]));
            }
            set {
                this["VoiceMove"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool VoiceMorning {
            get {
                return ((bool)(this["VoiceMorning"]));
            }
            set {
                this["VoiceMorning"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VoiceRadio {
            get {
                return ((bool)(this["VoiceRadio"]));
            }
            set {
                this["VoiceRadio"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VoiceWill {
            get {
                return ((bool)(this["VoiceWill"]));
            }
            set {
                this["VoiceWill"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Chat {
            get {
                return ((bool)(this["Chat"]));
            }
            set {
                this["Chat"] = value;
            }
        }
    }
}
