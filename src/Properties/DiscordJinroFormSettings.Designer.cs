namespace DiscordJinro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class DiscordJinroFormSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static DiscordJinroFormSettings defaultInstance = ((DiscordJinroFormSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new DiscordJinroFormSettings())));
        
        public static DiscordJinroFormSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ChbTimer {
            get {
                return ((bool)(this["ChbTimer"]));
            }
            set {
                this["ChbTimer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiVisibleName {
            get {
                return ((bool)(this["TsmiVisibleName"]));
            }
            set {
                this["TsmiVisibleName"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiVisibleJob {
            get {
                return ((bool)(this["TsmiVisibleJob"]));
            }
            set {
                this["TsmiVisibleJob"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiVisibleStatus {
            get {
                return ((bool)(this["TsmiVisibleStatus"]));
            }
            set {
                this["TsmiVisibleStatus"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiVisibleRequest {
            get {
                return ((bool)(this["TsmiVisibleRequest"]));
            }
            set {
                this["TsmiVisibleRequest"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiVisibleAbility {
            get {
                return ((bool)(this["TsmiVisibleAbility"]));
            }
            set {
                this["TsmiVisibleAbility"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiVisibleAbilityTarget {
            get {
                return ((bool)(this["TsmiVisibleAbilityTarget"]));
            }
            set {
                this["TsmiVisibleAbilityTarget"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiJobOpen {
            get {
                return ((bool)(this["TsmiJobOpen"]));
            }
            set {
                this["TsmiJobOpen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiStatusOpen {
            get {
                return ((bool)(this["TsmiStatusOpen"]));
            }
            set {
                this["TsmiStatusOpen"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiStatusSort {
            get {
                return ((bool)(this["TsmiStatusSort"]));
            }
            set {
                this["TsmiStatusSort"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiAbilityConfirm {
            get {
                return ((bool)(this["TsmiAbilityConfirm"]));
            }
            set {
                this["TsmiAbilityConfirm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiAbilityVote {
            get {
                return ((bool)(this["TsmiAbilityVote"]));
            }
            set {
                this["TsmiAbilityVote"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool TsmiAbilityOther {
            get {
                return ((bool)(this["TsmiAbilityOther"]));
            }
            set {
                this["TsmiAbilityOther"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2")]
        public int TsmiVote {
            get {
                return ((int)(this["TsmiVote"]));
            }
            set {
                this["TsmiVote"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VisibleTimer {
            get {
                return ((bool)(this["VisibleTimer"]));
            }
            set {
                this["VisibleTimer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool VisibleLog {
            get {
                return ((bool)(this["VisibleLog"]));
            }
            set {
                this["VisibleLog"] = value;
            }
        }
    }
}
