/*
 * Runs the library's device-identity calls against one device file and prints each result to
 * standard output, one line per call. It needs exactly one argument; otherwise it writes a usage
 * line to standard error and returns 2, and after printing everything it returns 0. The device
 * file is loaded, the Application context is set and the package is registered before any call,
 * because every call below takes that context. Each slot-dependent value is asked for slots 0 and
 * 1, first through DeviceInfo and then through the TelephonyInfo object, so the two paths can be
 * compared line by line.
 */
using System;
using Android.App;
using Android.Content;
using Com.Garvidor.Androidinfo;
using Com.Garvidor.Androidinfo.Dualsim;
using StandIn;

namespace Example
{
	/// <summary>
	/// Prints what DeviceInfo and TelephonyManagement return on the phone of a device file.
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			if (args.Length != 1)
			{
				Console.Error.WriteLine("usage: Example <device file>");
				return 2;
			}
			Device.Load(args[0]);
			Application.Context = new Application();
			Host.RegisterPackages(new[] { typeof(DeviceInfo).Assembly });
			Context context = Application.Context;

			// Only reports whether constructing DeviceInfo yields a Handle other than IntPtr.Zero;
			// the object itself is not used again.
			Console.WriteLine("new DeviceInfo(): " + (new DeviceInfo().Handle != IntPtr.Zero ? "created" : "no Java object"));
			Console.WriteLine("GetIMEI(0): " + DeviceInfo.GetIMEI(context, 0));
			Console.WriteLine("GetIMEI(1): " + DeviceInfo.GetIMEI(context, 1));
			Console.WriteLine("GetIMSIBySlotId(0): " + DeviceInfo.GetIMSIBySlotId(context, 0));
			Console.WriteLine("GetIMSIBySlotId(1): " + DeviceInfo.GetIMSIBySlotId(context, 1));
			Console.WriteLine("GetSerialNumberBySlotId(0): " + DeviceInfo.GetSerialNumberBySlotId(context, 0));
			Console.WriteLine("GetSerialNumberBySlotId(1): " + DeviceInfo.GetSerialNumberBySlotId(context, 1));
			Console.WriteLine("SOCModel: " + DeviceInfo.SOCModel);
			Console.WriteLine("GetDeviceNetworkIp: " + DeviceInfo.GetDeviceNetworkIp(context));
			Console.WriteLine("GetID: " + DeviceInfo.GetID(context));
			// GetID is called a second time here rather than reusing the value printed above, so
			// the hash is of a fresh read.
			Console.WriteLine("Md5(GetID): " + DeviceInfo.Md5(DeviceInfo.GetID(context)));

			// The info is fetched once, and every SIM line below, including the per-slot loop,
			// reads from that one object.
			TelephonyManagement.TelephonyInfo info = TelephonyManagement.Instance.GetTelephonyInfo(context);
			Console.WriteLine($"TelephonyInfo: IsDualSIM {info.IsDualSIM}, SIMCount {info.SIMCount}, Chip {info.Chip}");
			Console.WriteLine($"SIM1: IMSI {info.ImsiSIM1}, serial {info.SerialSIM1}, operator {info.OperatorSIM1}, state {info.StateSIM1}, slot {info.SlotIdSIM1}, subscription {info.SubIdSIM1}");
			Console.WriteLine($"SIM2: IMSI {info.ImsiSIM2}, serial {info.SerialSIM2}, operator {info.OperatorSIM2}, state {info.StateSIM2}, slot {info.SlotIdSIM2}, subscription {info.SubIdSIM2}");
			for (int slot = 0; slot < 2; slot++)
			{
				Console.WriteLine($"slot {slot}: {info.GetSimStateStr(slot)}, subscriber {info.GetSubscriberIdBySlotId(slot)}, serial {info.GetSerialNumberBySlotId(slot)}, operator {info.GetOperatorBySlotId(slot)}, subscription {info.GetSubId(slot)}");
			}
			return 0;
		}
	}
}
