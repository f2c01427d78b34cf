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
    internal class DialogMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DialogMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DiscordJinro.Properties.DialogMessages", typeof(DialogMessages).Assembly);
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
        
        internal static string ChannelRemove {
            get {
                return ResourceManager.GetString("ChannelRemove", resourceCulture);
            }
        }
        
        internal static string ChannelRemoveAll {
            get {
                return ResourceManager.GetString("ChannelRemoveAll", resourceCulture);
            }
        }
        
        internal static string ChannelRemoveAllPlayer {
            get {
                return ResourceManager.GetString("ChannelRemoveAllPlayer", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string ColumnVisibleError {
            get {
                return ResourceManager.GetString("ColumnVisibleError", resourceCulture);
            }
        }
        
        internal static string ConfigSaveError {
            get {
                return ResourceManager.GetString("ConfigSaveError", resourceCulture);
            }
        }
        
        internal static string CreateChannelConfirm {
            get {
                return ResourceManager.GetString("CreateChannelConfirm", resourceCulture);
            }
        }
        
        internal static string DiscordControlError {
            get {
                return ResourceManager.GetString("DiscordControlError", resourceCulture);
            }
        }
        
        internal static string Forced {
            get {
                return ResourceManager.GetString("Forced", resourceCulture);
            }
        }
        
        internal static string ForcedAbandoned {
            get {
                return ResourceManager.GetString("ForcedAbandoned", resourceCulture);
            }
        }
        
        internal static string GameLoad {
            get {
                return ResourceManager.GetString("GameLoad", resourceCulture);
            }
        }
        
        internal static string Help {
            get {
                return ResourceManager.GetString("Help", resourceCulture);
            }
        }
        
        internal static string NextGame {
            get {
                return ResourceManager.GetString("NextGame", resourceCulture);
            }
        }
        
        internal static string NextImpression {
            get {
                return ResourceManager.GetString("NextImpression", resourceCulture);
            }
        }
        
        internal static string NPC {
            get {
                return ResourceManager.GetString("NPC", resourceCulture);
            }
        }
        
        internal static string PlayerChannel {
            get {
                return ResourceManager.GetString("PlayerChannel", resourceCulture);
            }
        }
        
        internal static string PlayerRemove {
            get {
                return ResourceManager.GetString("PlayerRemove", resourceCulture);
            }
        }
        
        internal static string RequestReset {
            get {
                return ResourceManager.GetString("RequestReset", resourceCulture);
            }
        }
        
        internal static string ServerSettings {
            get {
                return ResourceManager.GetString("ServerSettings", resourceCulture);
            }
        }
        
        internal static string StartConfirm {
            get {
                return ResourceManager.GetString("StartConfirm", resourceCulture);
            }
        }
        
        internal static string StartGmError {
            get {
                return ResourceManager.GetString("StartGmError", resourceCulture);
            }
        }
        
        internal static string StartLackError {
            get {
                return ResourceManager.GetString("StartLackError", resourceCulture);
            }
        }
        
        internal static string StartMinusError {
            get {
                return ResourceManager.GetString("StartMinusError", resourceCulture);
            }
        }
        
        internal static string StartOffhandWarning {
            get {
                return ResourceManager.GetString("StartOffhandWarning", resourceCulture);
            }
        }
        
        internal static string StartPlayerCountError {
            get {
                return ResourceManager.GetString("StartPlayerCountError", resourceCulture);
            }
        }
        
        internal static string StartRandomError {
            get {
                return ResourceManager.GetString("StartRandomError", resourceCulture);
            }
        }
        
        internal static string TextChannelNameError {
            get {
                return ResourceManager.GetString("TextChannelNameError", resourceCulture);
            }
        }
        
        internal static string TextChannelTopicError {
            get {
                return ResourceManager.GetString("TextChannelTopicError", resourceCulture);
            }
        }
    }
}
