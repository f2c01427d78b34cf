using DiscordJinro.Properties;
using Xunit;

namespace DiscordJinro.Tests
{
    [Collection("Server")]
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsReadBackChangedOrNot()
        {
            ServerSettings settings = ServerSettings.Default;
            settings.TextGm = "gm2";
            try
            {
                settings.Save();
                settings.Reload();
                Assert.Equal("gm2", settings.TextGm);
                Assert.Equal("全体", settings.TextGeneral);
            }
            finally
            {
                settings.TextGm = "gm";
                settings.Save();
            }
        }
    }
}
