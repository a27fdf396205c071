// Stand-in for the phone's own facts as Android gives them, answered from the device file: Build,
// telephony and subscriptions per SIM slot, Bluetooth, Play services and the advertising id.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using StandIn;

namespace Android.OS
{
	public class Bundle : Java.Lang.Object { }

	public enum BuildVersionCodes
	{
		Gingerbread = 9,
		JellyBeanMr1 = 17,
		JellyBeanMr2 = 18,
		Lollipop = 21,
		LollipopMr1 = 22,
		O = 26,
		P = 28,
	}

	public enum ThreadPriority
	{
		Background = 10,
	}

	public static class Process
	{
		public static void SetThreadPriority(ThreadPriority priority)
			=> Thread.CurrentThread.Priority = priority >= ThreadPriority.Background ? System.Threading.ThreadPriority.BelowNormal : System.Threading.ThreadPriority.Normal;
	}

	/// <summary>
	/// Android reads each field from its system property; a property that is missing reads as
	/// Unknown.
	/// </summary>
	public static class Build
	{
		public const string Unknown = "unknown";

		public static string CpuAbi => Property("ro.product.cpu.abi");
		public static string CpuAbi2 => Property("ro.product.cpu.abi2");
		public static string Fingerprint => Property("ro.build.fingerprint");
		public static string Serial => Property("ro.serialno");
		public static string Tags => Property("ro.build.tags");
		public static IList<string> Supported32BitAbis => Device.List("ro.product.cpu.abilist32");
		public static IList<string> Supported64BitAbis => Device.List("ro.product.cpu.abilist64");

		public static string GetSerial() => Serial;

		private static string Property(string key) => Device.Get(key) ?? Unknown;

		public static class VERSION
		{
			public static string Release => Property("ro.build.version.release");
			public static string Sdk => Property("ro.build.version.sdk");
			public static BuildVersionCodes SdkInt => (BuildVersionCodes)Device.Int("ro.build.version.sdk");
		}
	}
}

namespace Android.Telephony
{
	public enum SimState
	{
		Unknown = 0,
		Absent = 1,
		PinRequired = 2,
		PukRequired = 3,
		NetworkLocked = 4,
		Ready = 5,
		NotReady = 6,
		PermDisabled = 7,
		CardIoError = 8,
		CardRestricted = 9,
	}

	/// <summary>
	/// Per slot, from sim.&lt;slot&gt;.*: the IMEI belongs to the phone, the rest to the SIM, so
	/// an absent SIM has none of them. The slot overloads are hidden members on Android that the
	/// .aar's Java code reaches.
	/// </summary>
	public class TelephonyManager : Java.Lang.Object
	{
		public string Line1Number => Sim(0, "number");
		public string SimSerialNumber => GetSimSerialNumber(0);
		public string SubscriberId => GetSubscriberId(0);

		/// <summary>
		/// The number of SIM slots: one past the highest sim.&lt;slot&gt; in the device file.
		/// </summary>
		internal static int SlotCount => Device.Keys.Where(k => k.StartsWith("sim.")).Select(k => int.Parse(k.Split('.')[1])).DefaultIfEmpty(-1).Max() + 1;

		/// <summary>
		/// The state from sim.&lt;slot&gt;.state (READY, ABSENT, PIN_REQUIRED, ...); a slot the file
		/// leaves out is absent.
		/// </summary>
		public SimState GetSimState(int slotIndex)
			=> Enum.TryParse(Device.Get($"sim.{slotIndex}.state")?.Replace("_", ""), true, out SimState state) ? state : SimState.Absent;

		public string GetImei(int slotIndex) => Device.Get($"sim.{slotIndex}.imei");
		public string GetSubscriberId(int slotIndex) => Sim(slotIndex, "imsi");
		public string GetSimSerialNumber(int slotIndex) => Sim(slotIndex, "iccid");
		public string GetSimOperatorName(int slotIndex) => Sim(slotIndex, "operator");

		internal static bool HasSim(int slotIndex) => new TelephonyManager().GetSimState(slotIndex) is not (SimState.Absent or SimState.Unknown);

		private static string Sim(int slotIndex, string key) => HasSim(slotIndex) ? Device.Get($"sim.{slotIndex}.{key}") : null;
	}

	public class SubscriptionManager : Java.Lang.Object
	{
		/// <summary>
		/// One SubscriptionInfo a slot that holds a SIM, in slot order; subscription ids count from
		/// 1, as Android gives them.
		/// </summary>
		public IList<SubscriptionInfo> ActiveSubscriptionInfoList
			=> Enumerable.Range(0, TelephonyManager.SlotCount).Where(TelephonyManager.HasSim).Select((slot, i) => new SubscriptionInfo(slot, i + 1)).ToList();
	}

	public class SubscriptionInfo : Java.Lang.Object
	{
		internal SubscriptionInfo(int simSlotIndex, int subscriptionId)
		{
			SimSlotIndex = simSlotIndex;
			SubscriptionId = subscriptionId;
		}

		public int SimSlotIndex { get; }
		public int SubscriptionId { get; }
		public string Number => Device.Get($"sim.{SimSlotIndex}.number");
	}
}

namespace Android.Bluetooth
{
	public class BluetoothAdapter : Java.Lang.Object
	{
		/// <summary>
		/// Null on a phone without Bluetooth.
		/// </summary>
		public static BluetoothAdapter DefaultAdapter => Device.Get("bluetooth.address") == null ? null : new BluetoothAdapter();

		public string Address => Device.Get("bluetooth.address");
	}
}

namespace Android.Gms.Common
{
	public static class ConnectionResult
	{
		public const int Success = 0;
		public const int ServiceMissing = 1;
	}

	public class GooglePlayServicesNotAvailableException : Java.Lang.Exception
	{
		public GooglePlayServicesNotAvailableException(int errorCode) : base("Google Play services not available: " + errorCode) { }
	}

	public class GoogleApiAvailability : Java.Lang.Object
	{
		public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

		/// <summary>
		/// Play services are there where gms.available is true, else missing.
		/// </summary>
		public int IsGooglePlayServicesAvailable(Android.Content.Context context)
			=> Device.Get("gms.available") == "true" ? ConnectionResult.Success : ConnectionResult.ServiceMissing;

		public bool IsUserResolvableError(int errorCode) => errorCode == ConnectionResult.ServiceMissing;

		public string GetErrorString(int errorCode) => errorCode == ConnectionResult.ServiceMissing ? "SERVICE_MISSING" : "UNKNOWN_ERROR_CODE(" + errorCode + ")";
	}
}

namespace Android.Gms.Ads.Identifier
{
	public static class AdvertisingIdClient
	{
		public static Info GetAdvertisingIdInfo(Android.Content.Context context)
		{
			int result = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(context);
			if (result != Android.Gms.Common.ConnectionResult.Success)
				throw new Android.Gms.Common.GooglePlayServicesNotAvailableException(result);
			return new Info();
		}

		public class Info : Java.Lang.Object
		{
			public string Id => Device.Get("ads.id");
		}
	}
}
