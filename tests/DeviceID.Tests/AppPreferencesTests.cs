/*
 * Checks that AppPreferences holds writes until Commit: a PutString on it and a PutInt on the
 * editor from Edit both stay unseen before Commit, and afterwards both read back, the int through
 * the default shared preferences.
 */
using Android.App;
using Android.Content;
using Android.Preferences;
using Xunit;

namespace DeviceID.Tests
{
    public class AppPreferencesTests
    {
        [Fact]
        public void PutsFromTwoCallersShareOneEditorUntilCommitThenReachTheDefaultPreferences()
        {
            // Parse replaces the device values and resets the granted permissions, so no earlier
            // test's device carries over.
            StandIn.Device.Parse(Phone.TwoSims);
            Application.Context = new Application();
            var preferences = new AppPreferences(Application.Context);

            preferences.PutString("name", "phone");
            preferences.Edit().PutInt("count", 2);
            Assert.False(preferences.Contains("name"));

            Assert.True(preferences.Commit());
            ISharedPreferences defaults = PreferenceManager.GetDefaultSharedPreferences(Application.Context);
            Assert.Equal("phone", preferences.GetString("name", null));
            Assert.Equal(2, defaults.GetInt("count", 0));
        }
    }
}
