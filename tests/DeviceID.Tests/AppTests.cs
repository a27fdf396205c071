/*
 * Runs the whole app through Launcher.Program.Run, directly or through the Phone helper, and
 * checks the lines it prints: the splash screen's order, timing and stored GPU strings, the main
 * screen's rows on dual- and single-SIM devices, the copy, share and name taps, and the reload
 * after a permission is granted. Device and Application.Context are static, so each test sets up
 * its own device and run rather than leaning on an earlier test's.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Android.App;
using Android.Content;
using Xunit;

namespace DeviceID.Tests
{
    /// <summary>
    /// The app as the launcher starts it: the splash, then the main screen and its taps.
    /// </summary>
    public class AppTests
    {
        [Fact]
        public void SplashStoresTheGpuStringsThenOpensTheMainScreenAfterItsMinimumTime()
        {
            var lines = new List<string>();
            // Each printed line's elapsed time is stored at the same index, so times[i] is when
            // lines[i] was printed.
            var times = new List<TimeSpan>();
            Stopwatch clock = Stopwatch.StartNew();
            StandIn.Device.Parse(Phone.TwoSims);
            // With no taps, Run returns only after the looper has settled and no app thread or
            // pool work is left through two waits in a row, so the splash's timer has fired by
            // then.
            Launcher.Program.Run(Array.Empty<string>(), line => { lines.Add(line); times.Add(clock.Elapsed); });

            // The filter keeps starts, finishes and only the splash's screen print, so this fixes
            // their order: the splash is shown, finishes, and only then is the main activity
            // started.
            Assert.Equal(new[] { "activity: OpenGLActivity", "screen: OpenGLActivity", "finish: OpenGLActivity", "activity: MainActivity" },
                lines.Where(l => l.StartsWith("activity:") || l.StartsWith("finish:") || l == "screen: OpenGLActivity"));
            // The splash's 1.8 s timer counts whole milliseconds of the system tick, which the
            // stopwatch can see a little short.
            Assert.True(times[lines.IndexOf("finish: OpenGLActivity")] - times[0] >= TimeSpan.FromSeconds(1.79));
            // Run set Application.Context to a new application and leaves it there, so the
            // splash's stored strings are read back after Run has returned.
            ISharedPreferences gpu = Application.Context.GetSharedPreferences("GPUINFO", FileCreationMode.Private);
            Assert.Equal("Adreno (TM) 630", gpu.GetString("GLRENDERER", null));
            Assert.Equal("Qualcomm", gpu.GetString("GLVENDOR", null));
            Assert.Equal("GL_OES_depth24", gpu.GetString("GLEXTENSIONS", null));
        }

        [Fact]
        public void MainScreenListsEveryValueWithOneSimItemPerSlotOnADualSimPhone()
        {
            // SkipWhile drops everything before the main screen's print, so screen[0] is "screen:
            // MainActivity" and the lines after it start with that screen's texts in tree order.
            List<string> screen = Phone.Launch(Phone.TwoSims).SkipWhile(l => l != "screen: MainActivity").ToList();

            string[] names = { "IMEI 1", "IMEI 2", "Subscriber ID 1", "Subscriber ID 2", "SIM serial 1", "SIM serial 2", "Phone number 1", "Phone number 2",
                "Hardware serial", "Android ID", "GSF ID", "Advertising ID", "Android version", "SDK version", "Build fingerprint",
                "Wi-Fi MAC", "Bluetooth MAC", "IP address", "Screen", "SoC and GPU", "Root access" };
            // A row name is a line whose second and third lines after it read Copy and Share: for
            // "IMEI 1", its value, "Copy", "Share", "IMEI 1" is kept; i + 3 < screen.Count keeps
            // the look-ahead inside the list, and the exact order of names must match.
            Assert.Equal(names, screen.Where((line, i) => i > 0 && i + 3 < screen.Count && screen[i + 2] == "Copy" && screen[i + 3] == "Share"));
            Assert.Equal("356938035643817", Phone.ValueOf(screen, "IMEI 2"));
            Assert.Equal("310410000000001", Phone.ValueOf(screen, "Subscriber ID 2"));
            Assert.Equal("+15555550199", Phone.ValueOf(screen, "Phone number 2"));
            Assert.Equal("9774d56d682e549c", Phone.ValueOf(screen, "Android ID"));
            Assert.Equal("Pie (9)", Phone.ValueOf(screen, "Android version"));
        }

        [Fact]
        public void SingleSimPhoneGetsOneItemForEachSimValue()
        {
            // Device.Get gives null for an empty value, so "sim.1.imei=" leaves the second slot
            // without an IMEI; with slot 1 absent the rows lose their number suffix.
            List<string> screen = Phone.Launch(Phone.With("sim.1.state=ABSENT", "sim.1.imei=")).SkipWhile(l => l != "screen: MainActivity").ToList();

            Assert.Equal("356938035643809", Phone.ValueOf(screen, "IMEI"));
            Assert.Equal("310260000000000", Phone.ValueOf(screen, "Subscriber ID"));
            Assert.DoesNotContain("IMEI 2", screen);
        }

        [Fact]
        public void CopyPutsTheValueOnTheClipboardAndSaysSo()
        {
            // Taps come in threes: the verb, the text shown in a row and a view id name; the
            // launcher clicks the nearest view with that id around the text.
            List<string> lines = Phone.Launch(Phone.TwoSims, "click", "Android ID", "copy");

            Assert.Equal(new[] { "clipboard: 9774d56d682e549c", "toast: Android ID copied" }, lines.Skip(lines.Count - 2));
        }

        [Fact]
        public void ShareSendsTheValueAsPlainText()
        {
            List<string> lines = Phone.Launch(Phone.TwoSims, "click", "IMEI 1", "share");

            Assert.Equal("intent: android.intent.action.SEND text/plain 356938035643809", lines.Last());
        }

        [Fact]
        public void TappingTheNameShowsItsDescription()
        {
            List<string> lines = Phone.Launch(Phone.TwoSims, "click", "Root access", "name");

            Assert.Equal("toast: Whether the phone is rooted: a test-keys build, an su binary, or su on the path.", lines.Last());
        }

        [Fact]
        public void TheAnswerToThePermissionRequestReloadsEveryValue()
        {
            // An empty permissions.granted leaves no permission held after Parse, so
            // READ_PHONE_STATE starts out denied.
            List<string> lines = Phone.Launch(Phone.With("permissions.granted=", "permissions.grant_on_request=android.permission.READ_PHONE_STATE"));

            // Lines before the granted line must show "No permission" and lines after it the real
            // IMEI, which shows the values were loaded again after the answer.
            int asked = lines.IndexOf("permission: android.permission.READ_PHONE_STATE granted");
            Assert.True(asked > 0);
            Assert.Equal("No permission", Phone.ValueOf(lines.Take(asked).ToList(), "IMEI 1"));
            Assert.Equal("356938035643809", Phone.ValueOf(lines.Skip(asked).ToList(), "IMEI 1"));
        }
    }
}
