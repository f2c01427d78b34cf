/*
 * Read-only log entry passed to log handlers: message text, an optional name and type, the LogData
 * it belongs to, and the moment the entry was made. TimeText turns that moment into display text
 * with a format string taken from the project resources.
 */
namespace DiscordJinro
{
    public class LogEventArgs : System.EventArgs
    {
        private string text = "";
        private string name = "";
        private LogType type;
        private LogData data;
        /// <summary>
        /// The initialiser runs when the instance is constructed, so Time records when the entry
        /// was created, not when a handler reads or shows it.
        /// </summary>
        private System.DateTime time = System.DateTime.Now;

        public string Text
        {
            get
            {
                return text;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public LogType Type
        {
            get
            {
                return type;
            }
        }

        public LogData Data
        {
            get
            {
                return data;
            }
        }

        public System.DateTime Time
        {
            get
            {
                return time;
            }
        }

        public string TimeText
        {
            get
            {
                // Formats again on every read; the pattern is whatever
                // Properties.Resources.DateTimeFormat holds.
                return time.ToString(Properties.Resources.DateTimeFormat);
            }
        }

        /// <summary>
        /// Constructors that take no name leave Name as an empty string, and those that take no
        /// type leave Type at default(LogType); Data is stored exactly as passed.
        /// </summary>
        public LogEventArgs(LogData data, string text)
        {
            this.data = data;
            this.text = text;
        }

        public LogEventArgs(LogData data, string text, string name)
        {
            this.data = data;
            this.text = text;
            this.name = name;
        }

        public LogEventArgs(LogData data, string text, LogType type)
        {
            this.data = data;
            this.text = text;
            this.type = type;
        }

        public LogEventArgs(LogData data, string text, string name, LogType type)
        {
            this.data = data;
            this.text = text;
            this.name = name;
            this.type = type;
        }
    }
}
