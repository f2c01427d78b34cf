/*
 * Carries a Game object to handlers of game log events.
 */
namespace DiscordJinro
{
    public class GameLogEventArgs : System.EventArgs
    {
        public Game Game = new Game();

        public GameLogEventArgs(Game game)
        {
            Game = game;
        }
    }
}
