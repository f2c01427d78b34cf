namespace DiscordJinro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("600, 500")]
        public global::System.Drawing.Size ConfigFormClientSize {
            get {
                return ((global::System.Drawing.Size)(this["ConfigFormClientSize"]));
            }
            set {
                this["ConfigFormClientSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point ConfigFormLocation {
            get {
                return ((global::System.Drawing.Point)(this["ConfigFormLocation"]));
            }
            set {
                this["ConfigFormLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("624, 441")]
        public global::System.Drawing.Size DiscordControlFormClientSize {
            get {
                return ((global::System.Drawing.Size)(this["DiscordControlFormClientSize"]));
            }
            set {
                this["DiscordControlFormClientSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point DiscordControlFormLocation {
            get {
                return ((global::System.Drawing.Point)(this["DiscordControlFormLocation"]));
            }
            set {
                this["DiscordControlFormLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("800, 600")]
        public global::System.Drawing.Size DiscordJinroFormClientSize {
            get {
                return ((global::System.Drawing.Size)(this["DiscordJinroFormClientSize"]));
            }
            set {
                this["DiscordJinroFormClientSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point DiscordJinroFormLocation {
            get {
                return ((global::System.Drawing.Point)(this["DiscordJinroFormLocation"]));
            }
            set {
                this["DiscordJinroFormLocation"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("524, 341")]
        public global::System.Drawing.Size StartFormClientSize {
            get {
                return ((global::System.Drawing.Size)(this["StartFormClientSize"]));
            }
            set {
                this["StartFormClientSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        public global::System.Drawing.Point StartFormLocation {
            get {
                return ((global::System.Drawing.Point)(this["StartFormLocation"]));
            }
            set {
                this["StartFormLocation"] = value;
            }
        }
    }
}
