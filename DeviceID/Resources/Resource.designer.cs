#pragma warning disable 1591
// The app's R, as Xamarin.Android generates it from Resources/ and keeps it in the project.

[assembly: global::Android.Runtime.ResourceDesignerAttribute("DeviceID.Resource", IsApplication=true)]

namespace DeviceID
{

	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{

		public partial class Color
		{

			// aapt resource value: 0x7F020000
			public const int accent_color = 2130837504;

			private Color()
			{
			}
		}

		public partial class Id
		{

			// aapt resource value: 0x7F030000
			public const int copy = 2130903040;

			// aapt resource value: 0x7F030001
			public const int list = 2130903041;

			// aapt resource value: 0x7F030002
			public const int name = 2130903042;

			// aapt resource value: 0x7F030003
			public const int share = 2130903043;

			// aapt resource value: 0x7F030004
			public const int value = 2130903044;

			private Id()
			{
			}
		}

		public partial class Layout
		{

			// aapt resource value: 0x7F040000
			public const int Main = 2130968576;

			// aapt resource value: 0x7F040001
			public const int OptionItem = 2130968577;

			// aapt resource value: 0x7F040002
			public const int SplashScreen = 2130968578;

			private Layout()
			{
			}
		}

		public partial class String
		{

			// aapt resource value: 0x7F050000
			public const int ARCH = 2131034112;

			// aapt resource value: 0x7F050001
			public const int COPY = 2131034113;

			// aapt resource value: 0x7F050002
			public const int CORES = 2131034114;

			// aapt resource value: 0x7F050003
			public const int DENSITY = 2131034115;

			// aapt resource value: 0x7F050004
			public const int DIAGONAL = 2131034116;

			// aapt resource value: 0x7F050005
			public const int GPUEXT = 2131034117;

			// aapt resource value: 0x7F050006
			public const int GPUGL = 2131034118;

			// aapt resource value: 0x7F050007
			public const int GPUREND = 2131034119;

			// aapt resource value: 0x7F050008
			public const int MODEL = 2131034120;

			// aapt resource value: 0x7F050009
			public const int MULTITOUCH = 2131034121;

			// aapt resource value: 0x7F05000A
			public const int NO = 2131034122;

			// aapt resource value: 0x7F05000B
			public const int NOPERMISS = 2131034123;

			// aapt resource value: 0x7F05000C
			public const int NOSUPPORT = 2131034124;

			// aapt resource value: 0x7F05000D
			public const int NOTAVAILABLE = 2131034125;

			// aapt resource value: 0x7F05000E
			public const int OR = 2131034126;

			// aapt resource value: 0x7F05000F
			public const int PHYSICALDENS = 2131034127;

			// aapt resource value: 0x7F050010
			public const int POINTS = 2131034128;

			// aapt resource value: 0x7F050011
			public const int RESOLUTION = 2131034129;

			// aapt resource value: 0x7F050012
			public const int SCALGOV = 2131034130;

			// aapt resource value: 0x7F050013
			public const int SCREENSIZE = 2131034131;

			// aapt resource value: 0x7F050014
			public const int SYSTYPE = 2131034132;

			// aapt resource value: 0x7F050015
			public const int TARGETDPI = 2131034133;

			// aapt resource value: 0x7F050016
			public const int UNKNOWN = 2131034134;

			// aapt resource value: 0x7F050017
			public const int UNKNOWNERROR = 2131034135;

			// aapt resource value: 0x7F050018
			public const int YES = 2131034136;

			// aapt resource value: 0x7F050019
			public const int COPYBUTTON = 2131034137;

			// aapt resource value: 0x7F05001A
			public const int SHAREBUTTON = 2131034138;

			// aapt resource value: 0x7F05001B
			public const int IMEI = 2131034139;

			// aapt resource value: 0x7F05001C
			public const int IMEIDESC = 2131034140;

			// aapt resource value: 0x7F05001D
			public const int IMSI = 2131034141;

			// aapt resource value: 0x7F05001E
			public const int IMSIDESC = 2131034142;

			// aapt resource value: 0x7F05001F
			public const int SIMSERIAL = 2131034143;

			// aapt resource value: 0x7F050020
			public const int SIMSERIALDESC = 2131034144;

			// aapt resource value: 0x7F050021
			public const int PHONENUMBER = 2131034145;

			// aapt resource value: 0x7F050022
			public const int PHONENUMBERDESC = 2131034146;

			// aapt resource value: 0x7F050023
			public const int HARDSERIAL = 2131034147;

			// aapt resource value: 0x7F050024
			public const int HARDSERIALDESC = 2131034148;

			// aapt resource value: 0x7F050025
			public const int ANDROIDID = 2131034149;

			// aapt resource value: 0x7F050026
			public const int ANDROIDIDDESC = 2131034150;

			// aapt resource value: 0x7F050027
			public const int GSFID = 2131034151;

			// aapt resource value: 0x7F050028
			public const int GSFIDDESC = 2131034152;

			// aapt resource value: 0x7F050029
			public const int ADSID = 2131034153;

			// aapt resource value: 0x7F05002A
			public const int ADSIDDESC = 2131034154;

			// aapt resource value: 0x7F05002B
			public const int ANDROIDVER = 2131034155;

			// aapt resource value: 0x7F05002C
			public const int ANDROIDVERDESC = 2131034156;

			// aapt resource value: 0x7F05002D
			public const int SDKVER = 2131034157;

			// aapt resource value: 0x7F05002E
			public const int SDKVERDESC = 2131034158;

			// aapt resource value: 0x7F05002F
			public const int FINGERPRINT = 2131034159;

			// aapt resource value: 0x7F050030
			public const int FINGERPRINTDESC = 2131034160;

			// aapt resource value: 0x7F050031
			public const int WIFIMAC = 2131034161;

			// aapt resource value: 0x7F050032
			public const int WIFIMACDESC = 2131034162;

			// aapt resource value: 0x7F050033
			public const int BTMAC = 2131034163;

			// aapt resource value: 0x7F050034
			public const int BTMACDESC = 2131034164;

			// aapt resource value: 0x7F050035
			public const int IPADDRESS = 2131034165;

			// aapt resource value: 0x7F050036
			public const int IPADDRESSDESC = 2131034166;

			// aapt resource value: 0x7F050037
			public const int SCREEN = 2131034167;

			// aapt resource value: 0x7F050038
			public const int SCREENDESC = 2131034168;

			// aapt resource value: 0x7F050039
			public const int SOC = 2131034169;

			// aapt resource value: 0x7F05003A
			public const int SOCDESC = 2131034170;

			// aapt resource value: 0x7F05003B
			public const int ROOT = 2131034171;

			// aapt resource value: 0x7F05003C
			public const int ROOTDESC = 2131034172;

			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
