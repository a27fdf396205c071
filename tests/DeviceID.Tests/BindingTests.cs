/*
 * Runs the app's binding classes against a phone that Phone.With builds by replacing entries of
 * the default two-SIM device by key. Each test parses its device into the shared Device state and
 * sets a fresh Application.Context before any call, so tests cannot see each other's devices as
 * long as they run one at a time.
 */
using System.Threading.Tasks;
using Android.App;
using Com.Garvidor.Androidinfo;
using Com.Garvidor.Androidinfo.Dualsim;
using StandIn;
using Xunit;

namespace DeviceID.Tests
{
    /// <summary>
    /// The binding's calls through JNI into the library's Java side.
    /// </summary>
    public class BindingTests
    {
        [Fact]
        public async Task TheAppReadsTheSecondSlotsImeiThroughTheBinding()
        {
            // Slot 1 is marked ABSENT, yet the phone still counts as dual-SIM and slot 1's IMEI
            // from TwoSims is returned.
            DeviceInfoExtractor extractor = Phone.Extractor(Phone.With("sim.1.state=ABSENT"));

            Assert.True(extractor.IsDualSim());
            Assert.Equal("356938035643817", await extractor.GetIMEI(1));
        }

        [Fact]
        public void TelephonyInfoOfAOneSimPhone()
        {
            // This is the same order as Phone.Extractor, without building an extractor.
            Device.Parse(Phone.With("sim.1.state=ABSENT", "sim.0.operator=Sample Mobile"));
            Application.Context = new Application();

            TelephonyManagement.TelephonyInfo info = TelephonyManagement.Instance.GetTelephonyInfo(Application.Context);

            Assert.False(info.IsDualSIM);
            Assert.Equal(1, info.SIMCount);
            // Slot 0's IMSI comes from TwoSims. The absent slot 1 gives a null IMSI and a sub ID
            // of -1.
            Assert.Equal("310260000000000", info.ImsiSIM1);
            Assert.Null(info.ImsiSIM2);
            Assert.Equal("Sample Mobile", info.GetOperatorBySlotId(0));
            Assert.Equal(-1, info.GetSubId(1));
        }

        [Fact]
        public void RegisterPackagesRunsAsTheRuntimeCallsItAtStart()
        {
            // Record.Exception returns null when the call throws nothing.
            Assert.Null(Record.Exception(() => Host.RegisterPackages(new[] { typeof(DeviceInfo).Assembly })));
        }
    }
}
