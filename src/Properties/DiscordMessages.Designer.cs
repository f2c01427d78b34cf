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
    internal class DiscordMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DiscordMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DiscordJinro.Properties.DiscordMessages", typeof(DiscordMessages).Assembly);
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
        
        internal static string BotAdminNotFound {
            get {
                return ResourceManager.GetString("BotAdminNotFound", resourceCulture);
            }
        }
        
        internal static string ChannelTextCreate {
            get {
                return ResourceManager.GetString("ChannelTextCreate", resourceCulture);
            }
        }
        
        internal static string ChannelTextPermission {
            get {
                return ResourceManager.GetString("ChannelTextPermission", resourceCulture);
            }
        }
        
        internal static string ChannelTextRemove {
            get {
                return ResourceManager.GetString("ChannelTextRemove", resourceCulture);
            }
        }
        
        internal static string ChannelTextRename {
            get {
                return ResourceManager.GetString("ChannelTextRename", resourceCulture);
            }
        }
        
        internal static string ChannelTextUserPermission {
            get {
                return ResourceManager.GetString("ChannelTextUserPermission", resourceCulture);
            }
        }
        
        internal static string ChannelTextUserPermissionRemove {
            get {
                return ResourceManager.GetString("ChannelTextUserPermissionRemove", resourceCulture);
            }
        }
        
        internal static string ChannelVoiceCreate {
            get {
                return ResourceManager.GetString("ChannelVoiceCreate", resourceCulture);
            }
        }
        
        internal static string ChannelVoicePermission {
            get {
                return ResourceManager.GetString("ChannelVoicePermission", resourceCulture);
            }
        }
        
        internal static string ChannelVoiceUserPermission {
            get {
                return ResourceManager.GetString("ChannelVoiceUserPermission", resourceCulture);
            }
        }
        
        internal static string ChannelVoiceUserPermissionRemove {
            get {
                return ResourceManager.GetString("ChannelVoiceUserPermissionRemove", resourceCulture);
            }
        }
        
        internal static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        internal static string Disconnect {
            get {
                return ResourceManager.GetString("Disconnect", resourceCulture);
            }
        }
        
        internal static string DisconnectSuccess {
            get {
                return ResourceManager.GetString("DisconnectSuccess", resourceCulture);
            }
        }
        
        internal static string ErrorMessage {
            get {
                return ResourceManager.GetString("ErrorMessage", resourceCulture);
            }
        }
        
        internal static string MuteOff {
            get {
                return ResourceManager.GetString("MuteOff", resourceCulture);
            }
        }
        
        internal static string MuteOn {
            get {
                return ResourceManager.GetString("MuteOn", resourceCulture);
            }
        }
        
        internal static string Reconnect {
            get {
                return ResourceManager.GetString("Reconnect", resourceCulture);
            }
        }
        
        internal static string RoleCreate {
            get {
                return ResourceManager.GetString("RoleCreate", resourceCulture);
            }
        }
        
        internal static string RolePermission {
            get {
                return ResourceManager.GetString("RolePermission", resourceCulture);
            }
        }
        
        internal static string SendMessageFailed {
            get {
                return ResourceManager.GetString("SendMessageFailed", resourceCulture);
            }
        }
        
        internal static string ServerFound {
            get {
                return ResourceManager.GetString("ServerFound", resourceCulture);
            }
        }
        
        internal static string ServerNotFound {
            get {
                return ResourceManager.GetString("ServerNotFound", resourceCulture);
            }
        }
        
        internal static string ServerPermission {
            get {
                return ResourceManager.GetString("ServerPermission", resourceCulture);
            }
        }
        
        internal static string SettingSuccess {
            get {
                return ResourceManager.GetString("SettingSuccess", resourceCulture);
            }
        }
        
        internal static string UserRoleAdd {
            get {
                return ResourceManager.GetString("UserRoleAdd", resourceCulture);
            }
        }
        
        internal static string UserRoleRemove {
            get {
                return ResourceManager.GetString("UserRoleRemove", resourceCulture);
            }
        }
        
        internal static string UserVoiceChannel {
            get {
                return ResourceManager.GetString("UserVoiceChannel", resourceCulture);
            }
        }
    }
}
