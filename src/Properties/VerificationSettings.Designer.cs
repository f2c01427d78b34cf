namespace DiscordJinro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class VerificationSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static VerificationSettings defaultInstance = ((VerificationSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new VerificationSettings())));
        
        public static VerificationSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Verification {
            get {
                return ((bool)(this["Verification"]));
            }
            set {
                this["Verification"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoDialog {
            get {
                return ((bool)(this["NoDialog"]));
            }
            set {
                this["NoDialog"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoDiscordProcess {
            get {
                return ((bool)(this["NoDiscordProcess"]));
            }
            set {
                this["NoDiscordProcess"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool NoDiscordMessage {
            get {
                return ((bool)(this["NoDiscordMessage"]));
            }
            set {
                this["NoDiscordMessage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string NPC {
            get {
                return ((string)(this["NPC"]));
            }
            set {
                this["NPC"] = value;
            }
        }
    }
}
