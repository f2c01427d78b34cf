/*
 * Takes a snapshot of a running JinroGame as a plain record. The constructor copies the game
 * number and vote limit, turns each JinroPlayer into a Player, and starts PhaseList with one Phase
 * built from the same game.
 */
using Discord.WebSocket;
using System.Collections.Generic;

namespace DiscordJinro
{
    public class Game
    {
        public int Number = 1;

        public decimal VoteMax;

        public List<Player> PlayerList = new List<Player>();

        public Camp Victory;

        public List<Phase> PhaseList = new List<Phase>();

        public Game()
        {
        }

        public Game(JinroGame jinroGame)
        {
            Number = jinroGame.Number;
            VoteMax = jinroGame.VoteMax;
            foreach (JinroPlayer jinroPlayer in jinroGame.PlayerList)
            {
                PlayerList.Add(new Player(jinroPlayer));
            }

            PhaseList.Add(new Phase(jinroGame));
        }
    }
}
