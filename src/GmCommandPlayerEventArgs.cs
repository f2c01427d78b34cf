/*
 * Carries a player flag together with one list of players, text channels or jobs to a GM command
 * handler; the constructor chosen decides which list is filled.
 */
using System.Collections.Generic;
using Discord.WebSocket;

namespace DiscordJinro
{
    public class GmCommandPlayerEventArgs
    {
        private bool isPlayer = true;

        public bool IsPlayer
        {
            get
            {
                return isPlayer;
            }
        }

        public List<JinroPlayer> PlayerList = new List<JinroPlayer>();
        public List<SocketTextChannel> ChannelList = new List<SocketTextChannel>();
        public List<Job> JobList = new List<Job>();

        /// <summary>
        /// Each constructor replaces only its own list; the other two keep the empty lists created
        /// by their initialisers, so they are never null unless a null list is passed in.
        /// </summary>
        public GmCommandPlayerEventArgs(bool isPlayer, List<JinroPlayer> playerList)
        {
            this.isPlayer = isPlayer;
            PlayerList = playerList;
        }

        public GmCommandPlayerEventArgs(bool isPlayer, List<SocketTextChannel> channelList)
        {
            this.isPlayer = isPlayer;
            ChannelList = channelList;
        }

        public GmCommandPlayerEventArgs(bool isPlayer, List<Job> jobList)
        {
            this.isPlayer = isPlayer;
            JobList = jobList;
        }
    }
}
