/*
 * Passes a timer reading to handlers, either minutes and seconds or seconds alone.
 */
namespace DiscordJinro
{
    public class TimerEventArgs
    {
        private decimal minute;
        private decimal second;
        private bool jinrosatsu = false;

        public decimal Minute
        {
            get
            {
                return minute;
            }
        }

        public decimal Second
        {
            get
            {
                return second;
            }
        }

        public bool Jinrosatsu
        {
            get
            {
                return jinrosatsu;
            }
        }

        /// <summary>
        /// The seconds-only form sets Jinrosatsu to true and leaves Minute at 0; the two-value form
        /// below leaves Jinrosatsu false.
        /// </summary>
        public TimerEventArgs(decimal sec)
        {
            second = sec;
            jinrosatsu = true;
        }

        public TimerEventArgs(decimal min, decimal sec)
        {
            minute = min;
            second = sec;
        }
    }
}
