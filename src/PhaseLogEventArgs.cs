/*
 * Carries a Phase object to handlers of phase log events.
 */
namespace DiscordJinro
{
    public class PhaseLogEventArgs : System.EventArgs
    {
        public Phase Phase = new Phase();

        public PhaseLogEventArgs(Phase phase)
        {
            Phase = phase;
        }
    }
}
