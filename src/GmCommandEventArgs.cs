/*
 * Read-only payload for a GM command: a numeric id, optionally with a key and value pair and the
 * GmForm involved. The fields are set only by the constructors, so a handler sees exactly what the
 * sender passed.
 */
namespace DiscordJinro
{
    public class GmCommandEventArgs
    {
        private int id = 0;
        private string key = "";
        private string value = "";
        private GmForm gmForm;

        public int Id
        {
            get
            {
                return id;
            }
        }

        public string Key
        {
            get
            {
                return key;
            }
        }

        public string Value
        {
            get
            {
                return value;
            }
        }

        public GmForm GmForm
        {
            get
            {
                return gmForm;
            }
        }

        /// <summary>
        /// Built with only an id, Key and Value stay empty strings and GmForm stays null, so
        /// handlers must not assume a form is present.
        /// </summary>
        public GmCommandEventArgs(int id)
        {
            this.id = id;
        }

        public GmCommandEventArgs(int id, string key, string value,GmForm gmForm)
        {
            this.id = id;
            this.key = key;
            this.value = value;
            this.gmForm = gmForm;
        }
    }
}
