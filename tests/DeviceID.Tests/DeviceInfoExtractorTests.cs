/*
 * Checks the rule behind each value the extractor reports, such as permission text, screen
 * figures, ABIs and IDs. Each test changes only the TwoSims keys it names through Phone.With, then
 * builds an extractor with Phone.Extractor, which resets the shared Device state and
 * Application.Context, so every expected string follows from TwoSims plus those keys.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Xunit;

namespace DeviceID.Tests
{
    /// <summary>
    /// The rules that each value on the main screen follows, through the extractor as the app
    /// calls it.
    /// </summary>
    public class DeviceInfoExtractorTests
    {
        [Fact]
        public async Task IdentifiersNeedReadPhoneStateAndOnAndroid10ThePrivilegedPermissionButThePhoneNumberDoesNot()
        {
            // With the permissions list cleared, IMEI, subscriber ID and number all report "No
            // permission".
            DeviceInfoExtractor extractor = Phone.Extractor(Phone.With("permissions.granted="));
            Assert.Equal("No permission", await extractor.GetIMEI(0));
            Assert.Equal("No permission", await extractor.GetSubscriberID());
            Assert.Equal("No permission", await extractor.GetNumber());

            // At SDK 29 with READ_PHONE_STATE granted, hardware identifiers are "Not available"
            // and the phone no longer counts as dual-SIM. Numbers stay readable for both slots.
            extractor = Phone.Extractor(Phone.With("ro.build.version.sdk=29"));
            Assert.False(extractor.IsDualSim());
            Assert.Equal("Not available", await extractor.GetIMEI(0));
            Assert.Equal("Not available", await extractor.GetSimSerialNumber(1));
            Assert.Equal("Not available", await extractor.GetHardSerial());
            Assert.Equal("+15555550100", await extractor.GetNumber());
            Assert.Equal("+15555550199", await extractor.GetNumber(1));
        }

        [Fact]
        public async Task PhoneNumberBySlotIsAPositionInTheActiveSubscriptions()
        {
            // With slot 0 absent, index 0 is slot 1's subscription. Index 1 has no active
            // subscription behind it.
            DeviceInfoExtractor extractor = Phone.Extractor(Phone.With("sim.0.state=ABSENT"));

            Assert.Equal("+15555550199", await extractor.GetNumber(0));
            Assert.Equal("Not available", await extractor.GetNumber(1));
        }

        [Fact]
        public async Task ScreenReportOfA1080x2340PhoneAt420Dpi()
        {
            DeviceInfoExtractor extractor = Phone.Extractor(Phone.With("features=android.hardware.touchscreen.multitouch"));

            // From TwoSims: 2340 × 160 / 420 ≈ 891 dp and 1080 × 160 / 420 ≈ 411 dp. The density
            // (403 + 401) / 2 = 402 gives a pixel diagonal of √(1080² + 2340²) ≈ 2577.2, and
            // 2577.2 / 402 ≈ 6.41″, which × 2.54 ≈ 16.28 cm.
            Assert.Equal("Resolution (PX): 2340 x 1080\n\nResolution (DP): 891 x 411\n\nTarget DPI: 420 (UNKNOWN)\n\nScreen size: Normal\n\n"
                + "Physical density PPI (H x W): 403 x 401\n\nDensity (PPI): ~402\n\nMultitouch: 2 points\n\nDiagonal: ~6.41″ or ~16.28cm",
                await extractor.ScreenInfo());
        }

        /// <summary>
        /// At 160 dpi the same 1080 × 2340 pixels are 1080 × 2340 dp, which the report calls Extra
        /// Large. 480 is named as a bucket where 420 is not.
        /// </summary>
        [Theory]
        [InlineData("display.dpi=480", "Target DPI: 480 (XXHDPI)")]
        [InlineData("display.dpi=160", "Screen size: Extra Large")]
        [InlineData("features=", "Multitouch: Not supported")]
        public async Task ScreenReportNamesTheDensityBucketTheSizeAndTheTouchSupport(string device, string line)
        {
            Assert.Contains(line, await Phone.Extractor(Phone.With(device)).ScreenInfo());
        }

        /// <summary>
        /// The release stays "9" from TwoSims. Level 28 adds its name, while level 30 gives the
        /// release alone.
        /// </summary>
        [Theory]
        [InlineData("ro.build.version.sdk=28", "Pie (9)")]
        [InlineData("ro.build.version.sdk=30", "9")]
        public async Task AndroidVersionNamesItsLevelOrGivesTheReleaseAlone(string device, string expected)
        {
            Assert.Equal(expected, await Phone.Extractor(Phone.With(device)).GetAndroidVersionCode());
        }

        /// <summary>
        /// The vendor comes from the GPUINFO preferences and the platform is upper-cased. When
        /// neither is known, the Model line is left out and the report starts at Cores.
        /// </summary>
        [Theory]
        [InlineData("Qualcomm", "ro.board.platform=sdm845", "Model: Qualcomm SDM845\n\n")]
        [InlineData("Qualcomm", "ro.board.platform=", "Model: Qualcomm\n\n")]
        [InlineData(null, "ro.board.platform=sdm845", "Model: SDM845\n\n")]
        [InlineData(null, "ro.board.platform=", "Cores: ")]
        public async Task SocModelLineHasTheGpuVendorAndTheSocThatAreKnown(string glVendor, string device, string start)
        {
            DeviceInfoExtractor extractor = Phone.Extractor(Phone.With(device));
            // The vendor is written after the extractor is built, so SoCInfo reads it when called,
            // from the context that Phone.Extractor set.
            ISharedPreferencesEditor gpu = Application.Context.GetSharedPreferences("GPUINFO", FileCreationMode.Private).Edit();
            gpu.PutString("GLVENDOR", glVendor).Commit();

            Assert.StartsWith(start, await extractor.SoCInfo());
        }

        /// <summary>
        /// Both sets of ABI keys are present, so the SDK level alone picks which are reported. Only
        /// the level-21 row expects 64-bit.
        /// </summary>
        [Theory]
        [InlineData("ro.build.version.sdk=19", "\n\nABIs: armeabi-v7a, armeabi\n\n")]
        [InlineData("ro.build.version.sdk=21", "\n\n32 ABIs: armeabi-v7a\n64 ABIs: arm64-v8a\n\n")]
        public async Task AbisComeFromTheLegacyFieldsBelowApi21AndFromTheListsFromIt(string device, string abis)
        {
            string info = await Phone.Extractor(Phone.With(device, "ro.product.cpu.abi=armeabi-v7a", "ro.product.cpu.abi2=armeabi",
                "ro.product.cpu.abilist32=armeabi-v7a", "ro.product.cpu.abilist64=arm64-v8a")).SoCInfo();

            Assert.Contains(abis, info);
            Assert.Contains(device.EndsWith("21") ? "System type: 64-bit" : "System type: 32-bit", info);
        }

        [Theory]
        [InlineData("ro.build.tags=test-keys", "Yes")]
        [InlineData("ro.build.tags=release-keys", "No")]
        public async Task RootIsATestKeysBuild(string device, string expected)
        {
            Assert.Equal(expected, await Phone.Extractor(Phone.With(device)).GetRootAccess());
        }

        /// <summary>
        /// Each row's line comes after the defaults it repeats, and the expected value is the one
        /// for the row's line. For example, decimal 255 is reported as hex "ff".
        /// </summary>
        [Theory]
        [InlineData("gsf.android_id=255", "ff")]
        [InlineData("gsf.android_id=abc", "Unknown error")]
        [InlineData("gsf.android_id=", "Unknown error")]
        [InlineData("gms.available=false", "Not available")]
        public async Task GsfIdIsTheDecimalIdInHex(string device, string expected)
        {
            Assert.Equal(expected, await Phone.Extractor(Phone.With("gms.available=true", "gsf.android_id=255", device)).GetGsfAndroidId());
        }

        /// <summary>
        /// The address 02:00:00:00:00:00 is hidden as "Not available". A cleared address is "Not
        /// supported" instead.
        /// </summary>
        [Theory]
        [InlineData("bluetooth.address=02:00:00:00:00:00", "Not available")]
        [InlineData("bluetooth.address=00:1A:7D:DA:71:13", "00:1A:7D:DA:71:13")]
        [InlineData("bluetooth.address=", "Not supported")]
        public async Task BluetoothMacHidesAndroidsPlaceholderAddress(string device, string expected)
        {
            Assert.Equal(expected, await Phone.Extractor(Phone.With(device)).GetBTMac());
        }

        /// <summary>
        /// The wlan0 MAC is upper-cased. With no wlan0, the IP falls back to eth0's and the Wi-Fi
        /// MAC is "Not supported".
        /// </summary>
        [Fact]
        public async Task NetworkValuesFromTheWifiInterface()
        {
            DeviceInfoExtractor extractor = Phone.Extractor(Phone.With("net.wlan0.mac=a4:50:46:1c:2b:0d"));
            Assert.Equal("A4:50:46:1C:2B:0D", await extractor.GetWiFiMac());
            Assert.Equal("Not available", await extractor.GetIP());

            extractor = Phone.Extractor(Phone.With("net.eth0.ip=10.0.0.7"));
            Assert.Equal("Not supported", await extractor.GetWiFiMac());
            Assert.Equal("10.0.0.7", await extractor.GetIP());
        }

        /// <summary>
        /// A cleared serial reports "Not available". Any other serial is returned as given.
        /// </summary>
        [Theory]
        [InlineData("ro.serialno=", "Not available")]
        [InlineData("ro.serialno=R58M12ABCDE", "R58M12ABCDE")]
        public async Task HardwareSerialThatIsUnknownIsNotAvailable(string device, string expected)
        {
            Assert.Equal(expected, await Phone.Extractor(Phone.With(device)).GetHardSerial());
        }
    }
}
