// Stand-in for the .aar's Java classes com.garvidor.androidinfo.dualsim.TelephonyManagement and its
// TelephonyInfo, written from their binding's callers: the dual-SIM summary of slots 0 and 1, read
// through the SubscriptionManager scheme (Android's own per-slot telephony).
using System.Linq;
using Android.Content;
using Android.Telephony;

namespace com.garvidor.androidinfo.dualsim
{
	public class TelephonyManagement
	{
		private static readonly TelephonyManagement _instance = new TelephonyManagement();

		public static TelephonyManagement getInstance() => _instance;

		public TelephonyInfo getTelephonyInfo(Context context)
		{
			var telephony = (TelephonyManager)context.GetSystemService(Context.TelephonyService);
			var subscriptions = ((SubscriptionManager)context.GetSystemService(Context.TelephonySubscriptionService)).ActiveSubscriptionInfoList;
			var info = new TelephonyInfo { chip = "SubscriptionManager" };
			for (int slot = 0; slot < 2; slot++)
			{
				SubscriptionInfo subscription = subscriptions.FirstOrDefault(s => s.SimSlotIndex == slot);
				info.imsi[slot] = telephony.GetSubscriberId(slot);
				info.serial[slot] = telephony.GetSimSerialNumber(slot);
				info.simOperator[slot] = telephony.GetSimOperatorName(slot);
				info.state[slot] = (int)telephony.GetSimState(slot);
				info.slotId[slot] = subscription?.SimSlotIndex ?? -1;
				info.subId[slot] = subscription?.SubscriptionId ?? -1;
			}
			return info;
		}

		public class TelephonyInfo
		{
			internal string chip;
			internal readonly string[] imsi = new string[2];
			internal readonly string[] serial = new string[2];
			internal readonly string[] simOperator = new string[2];
			internal readonly int[] state = new int[2];
			internal readonly int[] slotId = new int[2];
			internal readonly int[] subId = new int[2];

			public TelephonyInfo() { }

			public string getChip() => chip;
			public string getImsiSIM1() => imsi[0];
			public string getImsiSIM2() => imsi[1];
			public string getSerialSIM1() => serial[0];
			public string getSerialSIM2() => serial[1];
			public string getOperatorSIM1() => simOperator[0];
			public string getOperatorSIM2() => simOperator[1];
			public int getStateSIM1() => state[0];
			public int getStateSIM2() => state[1];
			public int getSlotIdSIM1() => slotId[0];
			public int getSlotIdSIM2() => slotId[1];
			public int getSubIdSIM1() => subId[0];
			public int getSubIdSIM2() => subId[1];

			/// <summary>
			/// The SIMs that are in: a slot whose SIM has a subscription.
			/// </summary>
			public int getSIMCount() => subId.Count(id => id != -1);
			public bool isDualSIM() => getSIMCount() == 2;

			public string getSubscriberIdBySlotId(int slotId) => Slot(imsi, slotId);
			public string getSerialNumberBySlotId(int slotId) => Slot(serial, slotId);
			public string getOperatorBySlotId(int slotId) => Slot(simOperator, slotId);
			public int getSubId(int slotId) => slotId is 0 or 1 ? subId[slotId] : -1;
			public string getSimStateStr(int slotId) => slotId is 0 or 1 ? ((SimState)state[slotId]).ToString().ToUpperInvariant() : null;

			private static string Slot(string[] values, int slotId) => slotId is 0 or 1 ? values[slotId] : null;
		}
	}
}
