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
    internal class GameMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal GameMessages() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("DiscordJinro.Properties.GameMessages", typeof(GameMessages).Assembly);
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
        
        internal static string AbilityAlready {
            get {
                return ResourceManager.GetString("AbilityAlready", resourceCulture);
            }
        }
        
        internal static string AbilityCaptionTarget {
            get {
                return ResourceManager.GetString("AbilityCaptionTarget", resourceCulture);
            }
        }
        
        internal static string AbilityDay {
            get {
                return ResourceManager.GetString("AbilityDay", resourceCulture);
            }
        }
        
        internal static string AbilityDayCaption {
            get {
                return ResourceManager.GetString("AbilityDayCaption", resourceCulture);
            }
        }
        
        internal static string AbilityDayJob {
            get {
                return ResourceManager.GetString("AbilityDayJob", resourceCulture);
            }
        }
        
        internal static string AbilityErrorTarget {
            get {
                return ResourceManager.GetString("AbilityErrorTarget", resourceCulture);
            }
        }
        
        internal static string AbilityLog {
            get {
                return ResourceManager.GetString("AbilityLog", resourceCulture);
            }
        }
        
        internal static string AbilityLogJob {
            get {
                return ResourceManager.GetString("AbilityLogJob", resourceCulture);
            }
        }
        
        internal static string AbilityLogPlayer {
            get {
                return ResourceManager.GetString("AbilityLogPlayer", resourceCulture);
            }
        }
        
        internal static string AbilityLogTarget1 {
            get {
                return ResourceManager.GetString("AbilityLogTarget1", resourceCulture);
            }
        }
        
        internal static string AbilityLogTarget2 {
            get {
                return ResourceManager.GetString("AbilityLogTarget2", resourceCulture);
            }
        }
        
        internal static string AbilityReceipt {
            get {
                return ResourceManager.GetString("AbilityReceipt", resourceCulture);
            }
        }
        
        internal static string AbilityReceiptChanged {
            get {
                return ResourceManager.GetString("AbilityReceiptChanged", resourceCulture);
            }
        }
        
        internal static string AbilityReminder {
            get {
                return ResourceManager.GetString("AbilityReminder", resourceCulture);
            }
        }
        
        internal static string AbilityTarget {
            get {
                return ResourceManager.GetString("AbilityTarget", resourceCulture);
            }
        }
        
        internal static string AbilityTargetChanged {
            get {
                return ResourceManager.GetString("AbilityTargetChanged", resourceCulture);
            }
        }
        
        internal static string Away {
            get {
                return ResourceManager.GetString("Away", resourceCulture);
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
        
        internal static string Bot {
            get {
                return ResourceManager.GetString("Bot", resourceCulture);
            }
        }
        
        internal static string ChannelCaptionGm {
            get {
                return ResourceManager.GetString("ChannelCaptionGm", resourceCulture);
            }
        }
        
        internal static string ChannelCaptionJob {
            get {
                return ResourceManager.GetString("ChannelCaptionJob", resourceCulture);
            }
        }
        
        internal static string ChannelCaptionPlayer {
            get {
                return ResourceManager.GetString("ChannelCaptionPlayer", resourceCulture);
            }
        }
        
        internal static string Confirm {
            get {
                return ResourceManager.GetString("Confirm", resourceCulture);
            }
        }
        
        internal static string ConfirmOk {
            get {
                return ResourceManager.GetString("ConfirmOk", resourceCulture);
            }
        }
        
        internal static string Dead {
            get {
                return ResourceManager.GetString("Dead", resourceCulture);
            }
        }
        
        internal static string DeadBite {
            get {
                return ResourceManager.GetString("DeadBite", resourceCulture);
            }
        }
        
        internal static string DeadCompany {
            get {
                return ResourceManager.GetString("DeadCompany", resourceCulture);
            }
        }
        
        internal static string DeadHung {
            get {
                return ResourceManager.GetString("DeadHung", resourceCulture);
            }
        }
        
        internal static string DeadMurder {
            get {
                return ResourceManager.GetString("DeadMurder", resourceCulture);
            }
        }
        
        internal static string DeadPursue {
            get {
                return ResourceManager.GetString("DeadPursue", resourceCulture);
            }
        }
        
        internal static string DeadSpirit {
            get {
                return ResourceManager.GetString("DeadSpirit", resourceCulture);
            }
        }
        
        internal static string End {
            get {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }
        
        internal static string EndCampOff {
            get {
                return ResourceManager.GetString("EndCampOff", resourceCulture);
            }
        }
        
        internal static string EndCampOn {
            get {
                return ResourceManager.GetString("EndCampOn", resourceCulture);
            }
        }
        
        internal static string EndLose {
            get {
                return ResourceManager.GetString("EndLose", resourceCulture);
            }
        }
        
        internal static string EndRequest {
            get {
                return ResourceManager.GetString("EndRequest", resourceCulture);
            }
        }
        
        internal static string EndWin {
            get {
                return ResourceManager.GetString("EndWin", resourceCulture);
            }
        }
        
        internal static string Job {
            get {
                return ResourceManager.GetString("Job", resourceCulture);
            }
        }
        
        internal static string Job04Hear {
            get {
                return ResourceManager.GetString("Job04Hear", resourceCulture);
            }
        }
        
        internal static string Job08Hear {
            get {
                return ResourceManager.GetString("Job08Hear", resourceCulture);
            }
        }
        
        internal static string JobBefore {
            get {
                return ResourceManager.GetString("JobBefore", resourceCulture);
            }
        }
        
        internal static string JobHidden {
            get {
                return ResourceManager.GetString("JobHidden", resourceCulture);
            }
        }
        
        internal static string Line {
            get {
                return ResourceManager.GetString("Line", resourceCulture);
            }
        }
        
        internal static string Morning {
            get {
                return ResourceManager.GetString("Morning", resourceCulture);
            }
        }
        
        internal static string MorningAlive {
            get {
                return ResourceManager.GetString("MorningAlive", resourceCulture);
            }
        }
        
        internal static string MorningPeace {
            get {
                return ResourceManager.GetString("MorningPeace", resourceCulture);
            }
        }
        
        internal static string PlayerAdd {
            get {
                return ResourceManager.GetString("PlayerAdd", resourceCulture);
            }
        }
        
        internal static string PlayerAddNPC {
            get {
                return ResourceManager.GetString("PlayerAddNPC", resourceCulture);
            }
        }
        
        internal static string PlayerMaxError {
            get {
                return ResourceManager.GetString("PlayerMaxError", resourceCulture);
            }
        }
        
        internal static string PlayerNameDuplicationError {
            get {
                return ResourceManager.GetString("PlayerNameDuplicationError", resourceCulture);
            }
        }
        
        internal static string PlayerNameFormatError {
            get {
                return ResourceManager.GetString("PlayerNameFormatError", resourceCulture);
            }
        }
        
        internal static string PlayerRemove {
            get {
                return ResourceManager.GetString("PlayerRemove", resourceCulture);
            }
        }
        
        internal static string PlayerRemoveNPC {
            get {
                return ResourceManager.GetString("PlayerRemoveNPC", resourceCulture);
            }
        }
        
        internal static string PlayerRename {
            get {
                return ResourceManager.GetString("PlayerRename", resourceCulture);
            }
        }
        
        internal static string PlayerRenameDuplicationError {
            get {
                return ResourceManager.GetString("PlayerRenameDuplicationError", resourceCulture);
            }
        }
        
        internal static string PlayerRenameFormatError {
            get {
                return ResourceManager.GetString("PlayerRenameFormatError", resourceCulture);
            }
        }
        
        internal static string ReceptionStart {
            get {
                return ResourceManager.GetString("ReceptionStart", resourceCulture);
            }
        }
        
        internal static string ReceptionStartGeneral {
            get {
                return ResourceManager.GetString("ReceptionStartGeneral", resourceCulture);
            }
        }
        
        internal static string ReceptionStop {
            get {
                return ResourceManager.GetString("ReceptionStop", resourceCulture);
            }
        }
        
        internal static string RequestJob {
            get {
                return ResourceManager.GetString("RequestJob", resourceCulture);
            }
        }
        
        internal static string RequestStart {
            get {
                return ResourceManager.GetString("RequestStart", resourceCulture);
            }
        }
        
        internal static string RequestStartGeneral {
            get {
                return ResourceManager.GetString("RequestStartGeneral", resourceCulture);
            }
        }
        
        internal static string RequestStop {
            get {
                return ResourceManager.GetString("RequestStop", resourceCulture);
            }
        }
        
        internal static string Resurrection {
            get {
                return ResourceManager.GetString("Resurrection", resourceCulture);
            }
        }
        
        internal static string Rule {
            get {
                return ResourceManager.GetString("Rule", resourceCulture);
            }
        }
        
        internal static string RuleJob02FirstGmCurseOff {
            get {
                return ResourceManager.GetString("RuleJob02FirstGmCurseOff", resourceCulture);
            }
        }
        
        internal static string RuleJob02FirstGmCurseOn {
            get {
                return ResourceManager.GetString("RuleJob02FirstGmCurseOn", resourceCulture);
            }
        }
        
        internal static string RuleJob02FirstGmNothing {
            get {
                return ResourceManager.GetString("RuleJob02FirstGmNothing", resourceCulture);
            }
        }
        
        internal static string RuleJob02FirstGmRandom {
            get {
                return ResourceManager.GetString("RuleJob02FirstGmRandom", resourceCulture);
            }
        }
        
        internal static string RuleJob02FirstPlayerManual {
            get {
                return ResourceManager.GetString("RuleJob02FirstPlayerManual", resourceCulture);
            }
        }
        
        internal static string RuleJob02FirstPlayerRandom {
            get {
                return ResourceManager.GetString("RuleJob02FirstPlayerRandom", resourceCulture);
            }
        }
        
        internal static string RuleJob02RandomExclude {
            get {
                return ResourceManager.GetString("RuleJob02RandomExclude", resourceCulture);
            }
        }
        
        internal static string RuleLast {
            get {
                return ResourceManager.GetString("RuleLast", resourceCulture);
            }
        }
        
        internal static string RuleRevote {
            get {
                return ResourceManager.GetString("RuleRevote", resourceCulture);
            }
        }
        
        internal static string RuleRevoteRandom {
            get {
                return ResourceManager.GetString("RuleRevoteRandom", resourceCulture);
            }
        }
        
        internal static string RuleRevoteRunoff {
            get {
                return ResourceManager.GetString("RuleRevoteRunoff", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string StartJob {
            get {
                return ResourceManager.GetString("StartJob", resourceCulture);
            }
        }
        
        internal static string StartJobGM {
            get {
                return ResourceManager.GetString("StartJobGM", resourceCulture);
            }
        }
        
        internal static string StartPlayer {
            get {
                return ResourceManager.GetString("StartPlayer", resourceCulture);
            }
        }
        
        internal static string Status {
            get {
                return ResourceManager.GetString("Status", resourceCulture);
            }
        }
        
        internal static string TickMinute {
            get {
                return ResourceManager.GetString("TickMinute", resourceCulture);
            }
        }
        
        internal static string TickSecond {
            get {
                return ResourceManager.GetString("TickSecond", resourceCulture);
            }
        }
        
        internal static string TickStart {
            get {
                return ResourceManager.GetString("TickStart", resourceCulture);
            }
        }
        
        internal static string TickStop {
            get {
                return ResourceManager.GetString("TickStop", resourceCulture);
            }
        }
        
        internal static string TickTime {
            get {
                return ResourceManager.GetString("TickTime", resourceCulture);
            }
        }
        
        internal static string TickTimeIsUp {
            get {
                return ResourceManager.GetString("TickTimeIsUp", resourceCulture);
            }
        }
        
        internal static string Time {
            get {
                return ResourceManager.GetString("Time", resourceCulture);
            }
        }
        
        internal static string TimeJinrosatsuAll {
            get {
                return ResourceManager.GetString("TimeJinrosatsuAll", resourceCulture);
            }
        }
        
        internal static string TimeJinrosatsuOne {
            get {
                return ResourceManager.GetString("TimeJinrosatsuOne", resourceCulture);
            }
        }
        
        internal static string VoteCaption {
            get {
                return ResourceManager.GetString("VoteCaption", resourceCulture);
            }
        }
        
        internal static string VoteCaptionPlayer {
            get {
                return ResourceManager.GetString("VoteCaptionPlayer", resourceCulture);
            }
        }
        
        internal static string Voted {
            get {
                return ResourceManager.GetString("Voted", resourceCulture);
            }
        }
        
        internal static string VoteDayCount {
            get {
                return ResourceManager.GetString("VoteDayCount", resourceCulture);
            }
        }
        
        internal static string VoteDayCountPlayer {
            get {
                return ResourceManager.GetString("VoteDayCountPlayer", resourceCulture);
            }
        }
        
        internal static string VoteOpen {
            get {
                return ResourceManager.GetString("VoteOpen", resourceCulture);
            }
        }
        
        internal static string VoteOpenDay {
            get {
                return ResourceManager.GetString("VoteOpenDay", resourceCulture);
            }
        }
        
        internal static string VoteOpenResult {
            get {
                return ResourceManager.GetString("VoteOpenResult", resourceCulture);
            }
        }
        
        internal static string VoteRevote {
            get {
                return ResourceManager.GetString("VoteRevote", resourceCulture);
            }
        }
        
        internal static string VoteRevoteCaption {
            get {
                return ResourceManager.GetString("VoteRevoteCaption", resourceCulture);
            }
        }
        
        internal static string VoteRevoteMax {
            get {
                return ResourceManager.GetString("VoteRevoteMax", resourceCulture);
            }
        }
        
        internal static string VoteRevoteRandom {
            get {
                return ResourceManager.GetString("VoteRevoteRandom", resourceCulture);
            }
        }
        
        internal static string VoteRevoteRunoff {
            get {
                return ResourceManager.GetString("VoteRevoteRunoff", resourceCulture);
            }
        }
        
        internal static string VoteTarget {
            get {
                return ResourceManager.GetString("VoteTarget", resourceCulture);
            }
        }
        
        internal static string VoteUnlimitedTime {
            get {
                return ResourceManager.GetString("VoteUnlimitedTime", resourceCulture);
            }
        }
    }
}
