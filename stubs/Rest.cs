// Stand-in for Discord.Net and the Discord service: the Discord.Rest results that the program
// receives, written from its callers. A RestTextChannel is a second view of the in-memory channel.
using System;
using System.Threading.Tasks;
using Discord.WebSocket;

namespace Discord.Rest
{
    public class RestTextChannel
    {
        private readonly SocketTextChannel channel;

        internal RestTextChannel(SocketTextChannel channel) => this.channel = channel;

        /// <summary>
        /// This follows later renames of the live channel. A Discord.Net RestTextChannel keeps the
        /// name it was fetched with until it is updated.
        /// </summary>
        public string Name => channel.Name;

        public OverwritePermissions? GetPermissionOverwrite(IUser user) => channel.GetPermissionOverwrite(user);

        public OverwritePermissions? GetPermissionOverwrite(IRole role) => channel.GetPermissionOverwrite(role);

        public Task AddPermissionOverwriteAsync(IUser user, OverwritePermissions permissions) => channel.AddPermissionOverwriteAsync(user, permissions);

        public Task AddPermissionOverwriteAsync(IRole role, OverwritePermissions permissions) => channel.AddPermissionOverwriteAsync(role, permissions);

        public Task ModifyAsync(Action<TextChannelProperties> func) => channel.ModifyAsync(func);

        public Task<RestUserMessage> SendMessageAsync(string text) => channel.SendMessageAsync(text);

        public Task DeleteAsync() => channel.DeleteAsync();
    }

    public class RestVoiceChannel
    {
        internal RestVoiceChannel(ulong id) => Id = id;

        public ulong Id { get; }
    }

    public class RestRole
    {
        internal RestRole() { }
    }

    public class RestUserMessage
    {
        internal RestUserMessage() { }
    }
}
