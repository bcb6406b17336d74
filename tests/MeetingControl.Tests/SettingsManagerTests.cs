/*
 * Exercises the settings manager of the running program: reads of missing, unparseable and null
 * stored values, and a saved value read back through a second AppBase initialised on the same
 * platform. The first test writes raw strings straight into AppBase.Instance.Properties under each
 * entry's Key, bypassing the save path.
 */
using System.Threading.Tasks;
using MeetingControl.Settings;
using MeetingControlServer.Core;
using Xunit;

namespace MeetingControl.Tests
{
    [Collection("Program")]
    public class SettingsManagerTests
    {
        private readonly ProgramFixture _program;

        public SettingsManagerTests(ProgramFixture program)
        {
            _program = program;
        }

        [Fact]
        public void Missing_key_gives_the_default_as_not_saved_and_a_bad_or_null_value_gives_the_default()
        {
            var manager = AppBase.Instance.SettingsManager;
            var missing = manager.GetSetting(new SettingEntryInt("Test", "Missing", 7));
            Assert.Equal(7, missing.IntValue);
            Assert.False(missing.IsSaved);

            var flag = new SettingEntryBool("Test", "Flag", true);
            AppBase.Instance.Properties[flag.Key] = "not a flag";
            // The stored text does not parse as a bool, so the default comes back, yet IsSaved is
            // true because the key exists.
            var bad = manager.GetSetting(flag);
            Assert.True(bad.BoolValue);
            Assert.True(bad.IsSaved);

            var text = new SettingEntryString("Test", "Text", "default");
            AppBase.Instance.Properties[text.Key] = null;
            Assert.Equal("default", manager.GetSetting(text).StringValue);
        }

        [Fact]
        public async Task Saved_value_reads_back_after_the_store_is_reloaded()
        {
            var entry = new SettingEntryString("Test", "Saved", "default");
            // On the window's thread, as the window saves, so the save is awaited to the file.
            await _program.OnUiThread(() => AppBase.Instance.SettingsManager.SaveSettingsAsync(entry, "kept"));

            // A second AppBase loads the store again, so reading the value from it shows the save
            // reached storage; the device id comparison checks that both instances see the same
            // stored id.
            var reloaded = new AppBase();
            reloaded.Init(new App.Client.WindowsPlatform(), _program);
            var value = reloaded.SettingsManager.GetSetting(entry);
            Assert.Equal("kept", value.StringValue);
            Assert.True(value.IsSaved);
            Assert.Equal(AppBase.Instance.SettingsManager.GetSetting(AppSettings.DeviceId).StringValue,
                reloaded.SettingsManager.GetSetting(AppSettings.DeviceId).StringValue);
        }
    }
}
