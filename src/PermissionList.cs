/*
 * Defines named permission presets for the game's Discord server and channels. Server presets wrap
 * a fixed bitmask in a GuildPermissions value. Channel presets wrap an allow mask and a deny mask
 * in an OverwritePermissions value, where a bit in neither mask is left to inherit. Each preset
 * carries a Japanese display name alongside its value.
 */
using Discord;

namespace DiscordJinro
{
	public static class ServerPermissions
	{
		static uint DefaultValue = 103910400U;
		static uint CastingValue = 36798464U;
		static uint PlayingValue = 36801536U;

		public static ServerPermission Default = new ServerPermission("標準", DefaultValue);
		public static ServerPermission Casting = new ServerPermission("配役", CastingValue);
		public static ServerPermission Playing = new ServerPermission("ゲーム中", PlayingValue);
	}

	public class ServerPermission
	{
		public string Name = "";
		public GuildPermissions Value = new GuildPermissions(0);

		public ServerPermission(string name, uint value)
		{
			Name = name;
			Value = new GuildPermissions(value);
		}
	}

	public static class TextChannelPermission
	{
		static ulong Read = 1024;
		static ulong Send = 2048;

		/// <summary>
		/// Nothing clears both masks, so the overwrite neither grants nor denies anything.
		/// </summary>
		public static ChannelPermission Nothing = new ChannelPermission("なし", 0, 0);
		public static ChannelPermission ReadAllow = new ChannelPermission("表示許可", Read, 0);
		public static ChannelPermission ReadDeny = new ChannelPermission("表示拒否", 0, Read);
		public static ChannelPermission SendAllow = new ChannelPermission("書込許可", Send, 0);
		public static ChannelPermission SendDeny = new ChannelPermission("書込拒否", 0, Send);
	}

	public static class VoiceChannelPermission
	{
		static ulong Read = 1024;
		static ulong Connect = 1048576;
		static ulong UAC = 33554432;

		public static ChannelPermission Nothing = new ChannelPermission("なし", 0, 0);
		/// <summary>
		/// Allow grants Read, Connect and UAC; Mute still grants Read and Connect but denies UAC;
		/// Deny grants Read while denying Connect.
		/// </summary>
		public static ChannelPermission Allow = new ChannelPermission("許可", Read | Connect | UAC, 0);
		public static ChannelPermission Deny = new ChannelPermission("拒否", Read, Connect);
		public static ChannelPermission Mute = new ChannelPermission("ミュート", Read | Connect, UAC);
	}

	public class ChannelPermission
	{
		public string Name = "";
		public OverwritePermissions Value = new OverwritePermissions(0, 0);

		/// <summary>
		/// Leaves an empty name and zero allow and deny masks.
		/// </summary>
		public ChannelPermission() { }

		public ChannelPermission(string name, ulong allow, ulong deny)
		{
			Name = name;
			Value = new OverwritePermissions(allow, deny);
		}
	}
}
