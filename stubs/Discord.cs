// Stand-in for Discord.Net and the Discord service: the value types, enums and interfaces of the
// Discord namespace that the program calls, written from its callers. The in-memory server that
// backs them is in DiscordServer.cs.
using System;

namespace Discord
{
    public struct Optional<T>
    {
        private readonly T value;

        public Optional(T value)
        {
            this.value = value;
            IsSpecified = true;
        }

        public bool IsSpecified { get; }

        public T Value => IsSpecified ? value : throw new InvalidOperationException("The value is not specified.");

        public static implicit operator Optional<T>(T value) => new Optional<T>(value);
    }

    public struct Cacheable<TEntity, TId>
    {
        /// <summary>
        /// This stub always holds the entity. In Discord.Net a Cacheable may hold none, with
        /// HasValue false, and the entity is then downloaded on request.
        /// </summary>
        public Cacheable(TEntity value, TId id)
        {
            Value = value;
            Id = id;
        }

        public TEntity Value { get; }

        public TId Id { get; }
    }

    public struct GuildPermissions
    {
        public GuildPermissions(ulong rawValue) => RawValue = rawValue;

        public ulong RawValue { get; }

        public bool Administrator => (RawValue & 0x8) != 0;
    }

    public struct OverwritePermissions
    {
        public OverwritePermissions(ulong allowValue, ulong denyValue)
        {
            AllowValue = allowValue;
            DenyValue = denyValue;
        }

        public ulong AllowValue { get; }

        public ulong DenyValue { get; }
    }

    public struct Overwrite
    {
        public Overwrite(ulong targetId, PermissionTarget targetType, OverwritePermissions permissions)
        {
            TargetId = targetId;
            TargetType = targetType;
            Permissions = permissions;
        }

        public ulong TargetId { get; }

        public PermissionTarget TargetType { get; }

        public OverwritePermissions Permissions { get; }
    }

    public struct Color
    {
        public static readonly Color Green = new Color(0x2ECC71);

        public static readonly Color Red = new Color(0xE74C3C);

        private readonly uint rawValue;

        private Color(uint rawValue) => this.rawValue = rawValue;

        public override string ToString() => "#" + rawValue.ToString("X6");
    }

    public enum PermissionTarget { Role, User }

    public enum TokenType { Bearer = 1, Bot, Webhook }

    public enum LogSeverity { Critical, Error, Warning, Info, Verbose, Debug }

    public enum UserStatus { Offline, Online, Idle, AFK, DoNotDisturb, Invisible }

    [Flags]
    public enum GatewayIntents
    {
        Guilds = 1 << 0,
        GuildMembers = 1 << 1,
        GuildBans = 1 << 2,
        GuildEmojis = 1 << 3,
        GuildIntegrations = 1 << 4,
        GuildWebhooks = 1 << 5,
        GuildInvites = 1 << 6,
        GuildVoiceStates = 1 << 7,
        GuildPresences = 1 << 8,
        GuildMessages = 1 << 9,
        GuildMessageReactions = 1 << 10,
        GuildMessageTyping = 1 << 11,
        DirectMessages = 1 << 12,
        DirectMessageReactions = 1 << 13,
        DirectMessageTyping = 1 << 14,
        MessageContent = 1 << 15,
        GuildScheduledEvents = 1 << 16
    }

    public class GuildUserProperties
    {
        public Optional<string> Nickname { get; set; }

        public Optional<IVoiceChannel> Channel { get; set; }
    }

    public class TextChannelProperties
    {
        public Optional<string> Name { get; set; }

        public Optional<string> Topic { get; set; }
    }

    public class RoleProperties
    {
        public Optional<GuildPermissions> Permissions { get; set; }
    }

    public interface IUser
    {
        ulong Id { get; }
    }

    public interface IRole
    {
        ulong Id { get; }
    }

    public interface IVoiceChannel
    {
        ulong Id { get; }
    }
}

namespace Discord.Net
{
    /// <summary>
    /// Thrown when the in-memory server refuses a request, as the service answers an HTTP error.
    /// </summary>
    public class HttpException : Exception
    {
        /// <summary>
        /// This stub keeps only a message. Discord.Net's HttpException also carries the HTTP status
        /// code and Discord's error code.
        /// </summary>
        public HttpException(string message) : base(message) { }
    }
}
