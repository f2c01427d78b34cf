using System.ComponentModel;
using System.Configuration;

namespace DiscordJinro.Properties {
    
    // Under Mono a setting that still holds its default value is saved as an empty value, which
    // reads back as an empty text or colour. Each class sets every value before it is saved, so the
    // value itself is written.
    internal sealed partial class Settings { public Settings() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class ApplicationSettings { public ApplicationSettings() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class ApplicationSettings2 { public ApplicationSettings2() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class DiscordJinroFormSettings { public DiscordJinroFormSettings() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class GameSettings { public GameSettings() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class ServerSettings { public ServerSettings() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class StartSettings { public StartSettings() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class VerificationSettings { public VerificationSettings() { SettingsSaving += Saving.SetValues; } }
    internal sealed partial class ViewSettings { public ViewSettings() { SettingsSaving += Saving.SetValues; } }
    
    internal static class Saving {
        
        internal static void SetValues(object sender, CancelEventArgs e) {
            ApplicationSettingsBase settings = (ApplicationSettingsBase)sender;
            foreach (SettingsPropertyValue value in settings.PropertyValues) {
                settings[value.Name] = value.PropertyValue;
            }
        }
    }
}
