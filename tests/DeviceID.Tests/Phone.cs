using System.Collections.Generic;
using System.Linq;
using Android.App;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DeviceID.Tests
{
    /// <summary>
    /// Puts a phone into the stand-in host: a device file's lines, then the app on it.
    /// </summary>
    internal static class Phone
    {
        public static readonly string[] TwoSims =
        {
            "ro.build.version.sdk=28", "ro.build.version.release=9", "ro.board.platform=sdm845",
            "gl.renderer=Adreno (TM) 630", "gl.vendor=Qualcomm", "gl.extensions=GL_OES_depth24",
            "display.width=1080", "display.height=2340", "display.dpi=420", "display.xdpi=401.0", "display.ydpi=403.0",
            "permissions.granted=android.permission.READ_PHONE_STATE",
            "sim.0.state=READY", "sim.0.imei=356938035643809", "sim.0.imsi=310260000000000", "sim.0.number=+15555550100",
            "sim.1.state=READY", "sim.1.imei=356938035643817", "sim.1.imsi=310410000000001", "sim.1.number=+15555550199",
            "settings.secure.android_id=9774d56d682e549c",
        };

        /// <summary>
        /// The two-SIM phone with some keys replaced or added.
        /// </summary>
        public static string[] With(params string[] lines)
            => TwoSims.Where(l => !lines.Any(n => n.Split('=')[0] == l.Split('=')[0])).Concat(lines).ToArray();

        public static DeviceInfoExtractor Extractor(params string[] device)
        {
            Device.Parse(device);
            Application.Context = new Application();
            return new DeviceInfoExtractor(new Activity());
        }

        /// <summary>
        /// Starts the app through the launcher and returns what it printed.
        /// </summary>
        public static List<string> Launch(string[] device, params string[] taps)
        {
            Device.Parse(device);
            var lines = new List<string>();
            Launcher.Program.Run(taps, lines.Add);
            return lines;
        }

        /// <summary>
        /// The value that a screen shows under a name: the line after it.
        /// </summary>
        public static string ValueOf(IList<string> screen, string name) => screen[screen.IndexOf(name) + 1];
    }
}
