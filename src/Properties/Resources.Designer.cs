namespace DiscordJinro.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動的に生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DiscordJinro.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての resource lookup を上書きする
        ///   CurrentUICulture プロパティ。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ChannelTextGeneral {
            get {
                return ResourceManager.GetString("ChannelTextGeneral", resourceCulture);
            }
        }
        
        internal static string ChannelTextGm {
            get {
                return ResourceManager.GetString("ChannelTextGm", resourceCulture);
            }
        }
        
        internal static string ChannelTextJob {
            get {
                return ResourceManager.GetString("ChannelTextJob", resourceCulture);
            }
        }
        
        internal static string ChannelTextLog {
            get {
                return ResourceManager.GetString("ChannelTextLog", resourceCulture);
            }
        }
        
        internal static string ChannelTextPlayer {
            get {
                return ResourceManager.GetString("ChannelTextPlayer", resourceCulture);
            }
        }
        
        internal static string ChannelTextSpirit {
            get {
                return ResourceManager.GetString("ChannelTextSpirit", resourceCulture);
            }
        }
        
        internal static string Circle {
            get {
                return ResourceManager.GetString("Circle", resourceCulture);
            }
        }
        
        internal static string CommandSplit {
            get {
                return ResourceManager.GetString("CommandSplit", resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        internal static string DateTimeFormat {
            get {
                return ResourceManager.GetString("DateTimeFormat", resourceCulture);
            }
        }
        
        internal static string DialogConfirm {
            get {
                return ResourceManager.GetString("DialogConfirm", resourceCulture);
            }
        }
        
        internal static string DialogError {
            get {
                return ResourceManager.GetString("DialogError", resourceCulture);
            }
        }
        
        internal static string DialogInformation {
            get {
                return ResourceManager.GetString("DialogInformation", resourceCulture);
            }
        }
        
        internal static string DialogWarning {
            get {
                return ResourceManager.GetString("DialogWarning", resourceCulture);
            }
        }
        
        internal static string Dummy {
            get {
                return ResourceManager.GetString("Dummy", resourceCulture);
            }
        }
        
        internal static string LogFailed {
            get {
                return ResourceManager.GetString("LogFailed", resourceCulture);
            }
        }
        
        internal static string LogProcess {
            get {
                return ResourceManager.GetString("LogProcess", resourceCulture);
            }
        }
        
        internal static string LogSuccess {
            get {
                return ResourceManager.GetString("LogSuccess", resourceCulture);
            }
        }
        
        internal static string MensionUser {
            get {
                return ResourceManager.GetString("MensionUser", resourceCulture);
            }
        }
        
        internal static string Minus {
            get {
                return ResourceManager.GetString("Minus", resourceCulture);
            }
        }
        
        internal static string NowPlaying {
            get {
                return ResourceManager.GetString("NowPlaying", resourceCulture);
            }
        }
        
        internal static string NPC {
            get {
                return ResourceManager.GetString("NPC", resourceCulture);
            }
        }
        
        internal static string Plus {
            get {
                return ResourceManager.GetString("Plus", resourceCulture);
            }
        }
        
        internal static string ProhibitedCharacters {
            get {
                return ResourceManager.GetString("ProhibitedCharacters", resourceCulture);
            }
        }
        
        internal static string Replace {
            get {
                return ResourceManager.GetString("Replace", resourceCulture);
            }
        }
        
        internal static string RoleEveryone {
            get {
                return ResourceManager.GetString("RoleEveryone", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string VersionURL {
            get {
                return ResourceManager.GetString("VersionURL", resourceCulture);
            }
        }
    }
}
