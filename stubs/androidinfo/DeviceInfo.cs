// Stand-in for the .aar's Java class com.garvidor.androidinfo.DeviceInfo, written from its binding's
// callers: the JNI stand-in calls these methods by their Java names.
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Android.Content;
using Android.Provider;
using Android.Telephony;
using Java.Net;
using Java.Util;
using StandIn;

namespace com.garvidor.androidinfo
{
	public class DeviceInfo
	{
		public const string NO_NETWORK = "127.0.0.1";

		public DeviceInfo() { }

		public static string getIMEI(Context context, int slotId)
			=> ((TelephonyManager)context.GetSystemService(Context.TelephonyService)).GetImei(slotId);

		public static string getIMSIBySlotId(Context context, int slotId)
			=> dualsim.TelephonyManagement.getInstance().getTelephonyInfo(context).getSubscriberIdBySlotId(slotId);

		public static string getSerialNumberBySlotId(Context context, int slotId)
			=> dualsim.TelephonyManagement.getInstance().getTelephonyInfo(context).getSerialNumberBySlotId(slotId);

		/// <summary>
		/// The board platform, as SystemProperties gives ro.board.platform.
		/// </summary>
		public static string getSOCModel() => Device.Get("ro.board.platform");

		/// <summary>
		/// The first IPv4 address that isn't loopback, else NO_NETWORK.
		/// </summary>
		public static string getDeviceNetworkIp(Context context)
			=> Collections.List(NetworkInterface.NetworkInterfaces).Cast<NetworkInterface>()
				.SelectMany(nif => Collections.List(nif.InetAddresses).Cast<InetAddress>())
				.FirstOrDefault(address => address is Inet4Address && !address.IsLoopbackAddress)?.HostAddress ?? NO_NETWORK;

		public static string getID(Context context) => Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);

		public static string md5(string text)
			=> string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
	}
}
