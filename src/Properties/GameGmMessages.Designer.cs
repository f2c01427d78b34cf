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
    internal class GameGmMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GameGmMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DiscordJinro.Properties.GameGmMessages", typeof(GameGmMessages).Assembly);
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
        
        internal static string AbilityAllOk {
            get {
                return ResourceManager.GetString("AbilityAllOk", resourceCulture);
            }
        }
        
        internal static string AbilityNo {
            get {
                return ResourceManager.GetString("AbilityNo", resourceCulture);
            }
        }
        
        internal static string AbilityNoJob {
            get {
                return ResourceManager.GetString("AbilityNoJob", resourceCulture);
            }
        }
        
        internal static string AwayAll {
            get {
                return ResourceManager.GetString("AwayAll", resourceCulture);
            }
        }
        
        internal static string AwayOff {
            get {
                return ResourceManager.GetString("AwayOff", resourceCulture);
            }
        }
        
        internal static string AwayOn {
            get {
                return ResourceManager.GetString("AwayOn", resourceCulture);
            }
        }
        
        internal static string ConfirmAllOk {
            get {
                return ResourceManager.GetString("ConfirmAllOk", resourceCulture);
            }
        }
        
        internal static string ConfirmNo {
            get {
                return ResourceManager.GetString("ConfirmNo", resourceCulture);
            }
        }
        
        internal static string ConfirmOk {
            get {
                return ResourceManager.GetString("ConfirmOk", resourceCulture);
            }
        }
        
        internal static string Progress {
            get {
                return ResourceManager.GetString("Progress", resourceCulture);
            }
        }
        
        internal static string ProgressCheckFailed {
            get {
                return ResourceManager.GetString("ProgressCheckFailed", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string StartOk {
            get {
                return ResourceManager.GetString("StartOk", resourceCulture);
            }
        }
        
        internal static string StartPlayer {
            get {
                return ResourceManager.GetString("StartPlayer", resourceCulture);
            }
        }
        
        internal static string Vote {
            get {
                return ResourceManager.GetString("Vote", resourceCulture);
            }
        }
        
        internal static string VoteAllOk {
            get {
                return ResourceManager.GetString("VoteAllOk", resourceCulture);
            }
        }
        
        internal static string VoteChange {
            get {
                return ResourceManager.GetString("VoteChange", resourceCulture);
            }
        }
        
        internal static string VoteNo {
            get {
                return ResourceManager.GetString("VoteNo", resourceCulture);
            }
        }
    }
}
