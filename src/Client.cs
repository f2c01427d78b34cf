namespace DiscordJinro
{
    /// <summary>
    /// Holds the one DiscordClient of the program.
    /// </summary>
    public class Client
    {
        // シングルトンのインスタンス
        static Client instance;

        public static Client Instance
        {
            get
            {
                // インスタンスを初めて生成するときだけnewする
                if (instance == null)
                {
                    instance = new Client();
                }
                return instance;
            }
        }

        public DiscordClient DiscordClient { get; } = new DiscordClient();
    }
}
