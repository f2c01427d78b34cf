namespace DiscordJinro.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class StartSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static StartSettings defaultInstance = ((StartSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new StartSettings())));
        
        public static StartSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Job02FirstPlayer {
            get {
                return ((bool)(this["Job02FirstPlayer"]));
            }
            set {
                this["Job02FirstPlayer"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Job02FirstGm {
            get {
                return ((bool)(this["Job02FirstGm"]));
            }
            set {
                this["Job02FirstGm"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Job02RandomExclude01 {
            get {
                return ((bool)(this["Job02RandomExclude01"]));
            }
            set {
                this["Job02RandomExclude01"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Job02RandomExclude07 {
            get {
                return ((bool)(this["Job02RandomExclude07"]));
            }
            set {
                this["Job02RandomExclude07"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Job04Hear {
            get {
                return ((bool)(this["Job04Hear"]));
            }
            set {
                this["Job04Hear"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Job05Renzoku {
            get {
                return ((bool)(this["Job05Renzoku"]));
            }
            set {
                this["Job05Renzoku"] = value;
            }
        }
    }
}
