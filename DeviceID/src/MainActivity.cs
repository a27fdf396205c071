/*
 * Builds the main screen as a list of rows, one per device value, each filled asynchronously by a
 * DeviceInfoExtractor call. The toast, clipboard and share helpers are created here and reached by
 * the rows through the internal properties. Rows are added in a fixed order, SIM values first, and
 * each is kept in _optionItems so a permission answer can make every row read its value again. The
 * phone-state permission is requested only after all rows exist, because the result handler walks
 * that list.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;

namespace DeviceID
{
	[Activity]
	public class MainActivity : AppCompatActivity
	{
		private readonly List<IOptionItem> _optionItems = new List<IOptionItem>();
		private LinearLayout _list;

		internal ToastWrapper ToastWrapper { get; private set; }
		internal ClipBoard ClipBoard { get; private set; }
		internal Share Share { get; private set; }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.Main);
			_list = FindViewById<LinearLayout>(Resource.Id.list);

			var extractor = new DeviceInfoExtractor(this);
			ToastWrapper = new ToastWrapper(this);
			// ToastWrapper must be created before this line because the clipboard helper takes it.
			ClipBoard = new ClipBoard((ClipboardManager)GetSystemService(ClipboardService), ToastWrapper);
			Share = new Share(this);

			// The SIM values: on a dual-SIM phone one item for each slot, else the single-SIM calls.
			var simItems = new (LocalString Name, LocalString Description, Func<int, Task<string>> BySlot, Func<Task<string>> Single)[]
			{
				(LocalString.IMEI, LocalString.IMEIDESC, extractor.GetIMEI, () => extractor.GetIMEI(0)),
				(LocalString.IMSI, LocalString.IMSIDESC, extractor.GetSubscriberID, extractor.GetSubscriberID),
				(LocalString.SIMSERIAL, LocalString.SIMSERIALDESC, extractor.GetSimSerialNumber, extractor.GetSimSerialNumber),
				(LocalString.PHONENUMBER, LocalString.PHONENUMBERDESC, extractor.GetNumber, extractor.GetNumber),
			};
			// Asked once for the whole screen. With two SIMs each item becomes two rows labeled 1
			// and 2 that call the slot method with 0 and 1, so "IMEI 1" reads GetIMEI(0); with one
			// SIM the single call is used and the label carries no number.
			bool dualSim = extractor.IsDualSim();
			foreach (var item in simItems)
			{
				if (dualSim)
				{
					AddItem(item.Name, item.Description, () => item.BySlot(0), 1);
					AddItem(item.Name, item.Description, () => item.BySlot(1), 2);
				}
				else
				{
					AddItem(item.Name, item.Description, item.Single);
				}
			}
			AddItem(LocalString.HARDSERIAL, LocalString.HARDSERIALDESC, extractor.GetHardSerial);
			AddItem(LocalString.ANDROIDID, LocalString.ANDROIDIDDESC, extractor.GetAndroidId);
			AddItem(LocalString.GSFID, LocalString.GSFIDDESC, extractor.GetGsfAndroidId);
			AddItem(LocalString.ADSID, LocalString.ADSIDDESC, extractor.GetAdsId);
			AddItem(LocalString.ANDROIDVER, LocalString.ANDROIDVERDESC, extractor.GetAndroidVersionCode);
			AddItem(LocalString.SDKVER, LocalString.SDKVERDESC, extractor.GetSDKVer);
			AddItem(LocalString.FINGERPRINT, LocalString.FINGERPRINTDESC, extractor.GetFingerprint);
			AddItem(LocalString.WIFIMAC, LocalString.WIFIMACDESC, extractor.GetWiFiMac);
			AddItem(LocalString.BTMAC, LocalString.BTMACDESC, extractor.GetBTMac);
			AddItem(LocalString.IPADDRESS, LocalString.IPADDRESSDESC, extractor.GetIP);
			AddItem(LocalString.SCREEN, LocalString.SCREENDESC, extractor.ScreenInfo);
			AddItem(LocalString.SOC, LocalString.SOCDESC, extractor.SoCInfo);
			AddItem(LocalString.ROOT, LocalString.ROOTDESC, extractor.GetRootAccess);

			// The rows above have already started reading without the permission; if it is granted
			// later, OnRequestPermissionsResult makes them read again.
			if (CheckSelfPermission(Manifest.Permission.ReadPhoneState) != Permission.Granted)
			{
				RequestPermissions(new[] { Manifest.Permission.ReadPhoneState }, 0);
			}
		}

		/// <summary>
		/// Whatever the answer, every value is read again, so the screen shows what the permission
		/// allows now.
		/// </summary>
		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
			foreach (IOptionItem item in _optionItems)
			{
				item.ReinitValue();
			}
		}

		/// <summary>
		/// Only the label is localized here; the description stays a key that OptionItem localizes
		/// when its name is tapped. The new OptionItem inflates its own row and adds it to _list,
		/// so only the item itself is kept in _optionItems.
		/// </summary>
		private void AddItem(LocalString name, LocalString description, Func<Task<string>> getValue, int? slot = null)
		{
			string text = Localization.Instance().GetStringLocal(name);
			_optionItems.Add(new OptionItem(this, _list, slot == null ? text : $"{text} {slot}", description, getValue));
		}
	}
}
