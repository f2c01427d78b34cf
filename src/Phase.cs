/*
 * Records one moment of the game. The constructor copies the game number, day, time and vote count
 * from the JinroGame and adds a PhasePlayer snapshot for each player.
 */
using Discord.WebSocket;
using System.Collections.Generic;
using System.Xml.Serialization;


namespace DiscordJinro
{
    public class Phase
    {
        /// <summary>
        /// Number is skipped by XML serialization, so a Phase read back from XML keeps the default
        /// 0 here.
        /// </summary>
        [XmlIgnore]
        public int Number;

        public decimal Day;

        public Time Time;

        public int Vote;

        public List<PhasePlayer> PhasePlayerList = new List<PhasePlayer>();

        public Phase()
        {
        }

        public Phase(JinroGame jinroGame)
        {
            Number = jinroGame.Number;
            Day = jinroGame.Day;
            Time = jinroGame.Time;
            Vote = jinroGame.VoteCount;

            foreach (JinroPlayer jinroPlayer in jinroGame.PlayerList)
            {
                PhasePlayerList.Add(new PhasePlayer(jinroPlayer));
            }
        }
    }
}
