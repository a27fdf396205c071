/*
 * Collects hardware, display, SoC, telephony, network and identifier details of the running
 * Android device and returns each one as a display string. When a value cannot be read, it returns
 * a localized placeholder such as not available, no permission or not supported. The constructor
 * takes an Activity and caches its application context, the TelephonyManager and a private
 * preferences file, which the GPU strings are later read from. ScreenInfo and SoCInfo build
 * multi-line reports from private helpers, while most telephony getters check the API-29+
 * permission and READ_PHONE_STATE before querying. The per-slot telephony getters and GetAdsId run
 * on the thread pool; the per-slot getters share one lock, and the other methods run synchronously
 * on the calling thread.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Bluetooth;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Gms.Ads.Identifier;
using Android.Gms.Common;
using Android.OS;
using Android.Opengl;
using Android.Provider;
using Android.Support.V4.Content;
using Android.Telephony;
using Android.Util;
using Android.Views;
using Com.Garvidor.Androidinfo;
using Java.IO;
using Java.Net;
using Math = System.Math;
using Settings = Android.Provider.Settings;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace DeviceID
{
    public sealed class DeviceInfoExtractor
    {
        /// <summary>
        /// Kept only for its WindowManager, which ScreenInfo uses to reach the default display.
        /// </summary>
        private readonly Activity _activity;
        /// <summary>
        /// The application context, used for system services, permission checks, package features
        /// and content queries.
        /// </summary>
        private readonly Context _context;
        private readonly TelephonyManager _telephonyManager;
        /// <summary>
        /// Static, so every instance shares it, and each constructor call reassigns it. GetGpuInfo
        /// reads from it, but nothing in this class writes to it.
        /// </summary>
        private static ISharedPreferences _prefs;
        /// <summary>
        /// Serialises the per-slot telephony queries within one instance, so that the thread-pool
        /// tasks from GetIMEI, GetSubscriberID, GetNumber and GetSimSerialNumber with a slot never
        /// query at the same time.
        /// </summary>
        private object locker = new object();


        public DeviceInfoExtractor(Activity activity)
        {
            _activity = activity;
            _context = activity.ApplicationContext;
            // Retrieve a reference to an instance of TelephonyManager
            _telephonyManager = (TelephonyManager)_context.GetSystemService(Context.TelephonyService);
            // Opens the private preferences file named by LocalString.GPUINFO. GPU vendor,
            // renderer and extensions are read from it later.
            _prefs = _context.GetSharedPreferences(LocalString.GPUINFO, FileCreationMode.Private);
        }

        /// <summary>
        /// Any state other than Absent or Unknown counts as ready, so a PIN-locked or
        /// network-locked SIM in the slot still returns true.
        /// </summary>
        private bool IsSIMReadyBySlot(int slotID)
        {
            SimState simState = _telephonyManager.GetSimState(slotID);
            if (simState == SimState.Absent) return false;
            if (simState == SimState.Unknown) return false;
            return true;
        }

        /// <summary>
        /// Slot indexes are zero-based, so slot 1 is the second SIM. The result is true if that
        /// slot holds a SIM, or if it reports a non-empty IMEI.
        /// </summary>
        public bool IsDualSim()
        {
            // On API 29+ without the privileged permission, the second slot is never probed, and
            // the device is reported as single-SIM.
            if (IsTenAndPermissionDenied())
                return false;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.LollipopMr1)
            {
                // The READ_PHONE_STATE check comes first, and the short-circuit means the IMEI
                // lookup for slot 1 only runs when that permission is granted.
                return IsSIMReadyBySlot(1) || (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) == Permission.Granted && !string.IsNullOrEmpty(DeviceInfo.GetIMEI(_context, 1)));
            }

            return false;
        }

        /// <summary>
        /// True only on API levels above Pie (29 and up) when READ_PRIVILEGED_PHONE_STATE is
        /// denied. Callers treat true as "not available" and stop before making telephony calls.
        /// </summary>
        private bool IsTenAndPermissionDenied()
        {
            if (Build.VERSION.SdkInt > BuildVersionCodes.P)
            {
                if (ContextCompat.CheckSelfPermission(_context, Manifest.Permission.ReadPrivilegedPhoneState) == Permission.Denied)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Declared async without an await, so it runs synchronously on the caller's thread and
        /// returns a completed task. The same holds for every async method here that does not use
        /// Task.Run.
        /// </summary>
        public async Task<string> GetHardSerial()
        {
            if (IsTenAndPermissionDenied())
            {
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }

            if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);

            string serial;
            // From API 26 the serial comes from Build.GetSerial(); older levels read the
            // Build.Serial field. Either way, Build.Unknown is mapped to the not-available string.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                serial = Build.GetSerial();
                return serial != Build.Unknown ? serial : Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }
            serial = Build.Serial;
            return serial != Build.Unknown ? serial : Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
        }

        public async Task<string> GetSDKVer()
        {
            return Build.VERSION.Sdk ?? Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
        }

        public async Task<string> GetFingerprint()
        {
            return Build.Fingerprint ?? Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
        }

        /// <summary>
        /// Builds a block of lines separated by blank lines: resolution in px and dp, density
        /// bucket, size class, physical PPI, average PPI, multitouch and diagonal. Each line is
        /// prefixed with a localized label.
        /// </summary>
        public async Task<string> ScreenInfo()
        {
            Display display = _activity.WindowManager.DefaultDisplay;
            DisplayMetrics outMetrics = _context.Resources.DisplayMetrics;
            // GetMetrics fills outMetrics in place, and the same object is then passed to the
            // resolution and density helpers.
            _activity.WindowManager.DefaultDisplay.GetMetrics(outMetrics);

            string info = string.Empty;
            var resolutionPX = GetResolutionPX(display, outMetrics);
            info += Localization.Instance().GetStringLocal(LocalString.RESOLUTION) + " (PX): " + resolutionPX.Item1 + " x " + resolutionPX.Item2 + "\n\n";
            var resolutionDP = GetResolutionDP(display, outMetrics);
            info += Localization.Instance().GetStringLocal(LocalString.RESOLUTION) + " (DP): " + resolutionDP.Item1 + " x " + resolutionDP.Item2 + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.TARGETDPI) + ": " + GetDensity(outMetrics) + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.SCREENSIZE) + ": " + GetScreenSize() + "\n\n";
            var dpi = GetDpi(display);
            info += Localization.Instance().GetStringLocal(LocalString.PHYSICALDENS) + " PPI (H x W): " + dpi.Item1 + " x " + dpi.Item2 + "\n\n";
            // Averages the vertical and horizontal PPI. For example, 440 and 442 give 441.
            double density = (dpi.Item1 + dpi.Item2) / 2d;
            info += Localization.Instance().GetStringLocal(LocalString.DENSITY) + " (PPI): ~" + Math.Round(density) + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.MULTITOUCH) + ": " + GetMultitouch() + "\n\n";
            // The diagonal in inches is the pixel diagonal divided by the average PPI. For
            // example, 1920x1080 gives sqrt(4852800) ≈ 2202.9, and at 441 PPI that is ≈ 4.995,
            // rounded to 5. The line below then shows 5 × 2.54 = 12.7 cm.
            double diagonal = Math.Round(Math.Sqrt(resolutionPX.Item1 * resolutionPX.Item1 + resolutionPX.Item2 * resolutionPX.Item2) / density, 2);
            info += Localization.Instance().GetStringLocal(LocalString.DIAGONAL) + ": ~" + diagonal + "″ " + Localization.Instance().GetStringLocal(LocalString.OR) + " ~" + Math.Round(diagonal * 2.54, 2) + "cm";
            return info;
        }

        /// <summary>
        /// Produces the raw dpi value followed by its bucket name in upper case. For example, 480
        /// gives "480 (XXHDPI)". A value outside the listed buckets, such as 420, gets the
        /// localized unknown string in upper case.
        /// </summary>
        private string GetDensity(DisplayMetrics metrics)
        {
            string density;
            var densityDpi = metrics.DensityDpi;
            switch (densityDpi)
            {
                case DisplayMetricsDensity.Tv:
                    density = "tvdpi";
                    break;
                case DisplayMetricsDensity.Low:
                    density = "ldpi";
                    break;
                case DisplayMetricsDensity.Medium:
                    density = "mdpi";
                    break;
                case DisplayMetricsDensity.High:
                    density = "hdpi";
                    break;
                case DisplayMetricsDensity.Xhigh:
                    density = "xhdpi";
                    break;
                case DisplayMetricsDensity.Xxhigh:
                    density = "xxhdpi";
                    break;
                case DisplayMetricsDensity.Xxxhigh:
                    density = "xxxhdpi";
                    break;
                default:
                    density = Localization.Instance().GetStringLocal(LocalString.UNKNOWN);
                    break;
            }
            return (int)densityDpi + " (" + density.ToUpper() + ")";
        }

        /// <summary>
        /// Before API 17 the PPI comes from the resource display metrics; from 17 on it comes from
        /// GetRealMetrics on the given display. The pair is returned as (vertical, horizontal) to
        /// match the H x W label.
        /// </summary>
        private (float, float) GetDpi(Display display)
        {
            float xdpi = 0;
            float ydpi = 0;
            if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBeanMr1)
            {
                xdpi = _context.Resources.DisplayMetrics.Xdpi;
                ydpi = _context.Resources.DisplayMetrics.Ydpi;
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr1)
            {
                DisplayMetrics realDisplayMetrics = new DisplayMetrics();
                display.GetRealMetrics(realDisplayMetrics);
                xdpi = realDisplayMetrics.Xdpi;
                ydpi = realDisplayMetrics.Ydpi;
            }
            return (ydpi, xdpi); // HxW
        }

        /// <summary>
        /// Returns the full pixel size as (height, width). From API 17, GetRealMetrics gives the
        /// whole display rather than the app window.
        /// </summary>
        private (int, int) GetResolutionPX(Display display, DisplayMetrics dm)
        {
            int width = 0;
            int height = 0;
            if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBeanMr1)
            {
                // Below API 17, the Java methods getRawWidth and getRawHeight on Display are
                // invoked through reflection. Any exception, such as a missing method, falls back
                // to the window-sized pixel values in dm.
                try
                {
                    Java.Lang.Class c = Java.Lang.Class.FromType(typeof(Display));
                    Java.Lang.Reflect.Method mGetRawW = c.GetMethod("getRawWidth");
                    Java.Lang.Reflect.Method mGetRawH = c.GetMethod("getRawHeight");
                    width = (int)mGetRawW.Invoke(display);
                    height = (int)mGetRawH.Invoke(display);

                }
                catch (System.Exception)
                {
                    width = dm.WidthPixels;
                    height = dm.HeightPixels;
                }
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr1)
            {
                DisplayMetrics realDisplayMetrics = new DisplayMetrics();
                display.GetRealMetrics(realDisplayMetrics);
                width = realDisplayMetrics.WidthPixels;
                height = realDisplayMetrics.HeightPixels;
            }
            return (height, width); // HxW
        }

        /// <summary>
        /// Gets pixels the same way as GetResolutionPX, then divides by dm.Density and truncates.
        /// For example, 1920x1080 px at density 3.0 gives (640, 360) dp.
        /// </summary>
        private (int, int) GetResolutionDP(Display display, DisplayMetrics dm)
        {
            int width = 0;
            int height = 0;
            if (Build.VERSION.SdkInt < BuildVersionCodes.JellyBeanMr1)
            {
                try
                {
                    Java.Lang.Class c = Java.Lang.Class.FromType(typeof(Display));
                    Java.Lang.Reflect.Method mGetRawW = c.GetMethod("getRawWidth");
                    Java.Lang.Reflect.Method mGetRawH = c.GetMethod("getRawHeight");
                    width = (int)mGetRawW.Invoke(display);
                    height = (int)mGetRawH.Invoke(display);

                }
                catch (System.Exception)
                {
                    width = dm.WidthPixels;
                    height = dm.HeightPixels;
                }
            }
            else if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr1)
            {
                DisplayMetrics realDisplayMetrics = new DisplayMetrics();
                display.GetRealMetrics(realDisplayMetrics);
                width = realDisplayMetrics.WidthPixels;
                height = realDisplayMetrics.HeightPixels;
            }
            int devHeight = (int)(height * (1.0f / dm.Density));
            int devWidth = (int)(width * (1.0f / dm.Density));
            return (devHeight, devWidth); // HxW
        }

        private string GetScreenSize()
        {
            // Masking with SizeMask keeps only the screen-size bits of ScreenLayout before
            // matching. The four size names are fixed English strings; only the fallback is
            // localized.
            switch (Application.Context.Resources.Configuration.ScreenLayout & ScreenLayout.SizeMask)
            {
                case ScreenLayout.SizeSmall:
                    return "Small";
                case ScreenLayout.SizeNormal:
                    return "Normal";
                case ScreenLayout.SizeLarge:
                    return "Large";
                case ScreenLayout.SizeXlarge:
                    return "Extra Large";
                default:
                    return Localization.Instance().GetStringLocal(LocalString.UNKNOWN);
            }
        }

        private string GetMultitouch()
        {
            // The checks run from the richest feature downwards, so a device with jazzhand support
            // reports "5+" even though it also has the distinct and basic multitouch features. The
            // Gingerbread check guards only this first branch.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Gingerbread && _context.PackageManager.HasSystemFeature(PackageManager.FeatureTouchscreenMultitouchJazzhand))
            {
                return "5+ " + Localization.Instance().GetStringLocal(LocalString.POINTS);
            }
            else if (_context.PackageManager.HasSystemFeature(PackageManager.FeatureTouchscreenMultitouchDistinct))
            {
                return "2-5 " + Localization.Instance().GetStringLocal(LocalString.POINTS);
            }
            else if (_context.PackageManager.HasSystemFeature(PackageManager.FeatureTouchscreenMultitouch))
            {
                return "2 " + Localization.Instance().GetStringLocal(LocalString.POINTS);
            }
            return Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
        }

        /// <summary>
        /// Reads the SoC model exposed by DeviceInfo. A null or empty model gives not-available;
        /// otherwise the model is upper-cased.
        /// </summary>
        private string GetSOCModel()
        {
            if (string.IsNullOrEmpty(DeviceInfo.SOCModel))
            {
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }
            return DeviceInfo.SOCModel.ToUpper();
        }

        public async Task<string> SoCInfo()
        {
            string info = string.Empty;
            // Both values are fetched once here and decide which parts of the model line are
            // present.
            string gpuVendor = GetGpuInfo(LocalString.GLVENDOR);
            string soc = GetSOCModel();
            string notAvailable = Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            // Both helpers signal a missing value by returning exactly the localized not-available
            // string, so comparing against it decides whether the model line includes vendor and
            // SoC, one of them, or is left out entirely.
            if (gpuVendor != notAvailable && soc != notAvailable)
            {
                info += Localization.Instance().GetStringLocal(LocalString.MODEL) + ": " + gpuVendor + " " + soc + "\n\n";
            }
            else if (gpuVendor != notAvailable)
            {
                info += Localization.Instance().GetStringLocal(LocalString.MODEL) + ": " + gpuVendor + "\n\n";
            }
            else if (soc != notAvailable)
            {
                info += Localization.Instance().GetStringLocal(LocalString.MODEL) + ": " + soc + "\n\n";
            }
            info += Localization.Instance().GetStringLocal(LocalString.CORES) + ": " + GetCoresCount() + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.ARCH) + ": " + GetArchitecture() + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.SYSTYPE) + ": " + GetSystemType() + "\n\n";
            // GetSupportABIS already contains its own labels, or is empty on old devices with no
            // ABI values, so it is added without a prefix.
            info += GetSupportABIS() + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.SCALGOV) + ": " + GetCPUScheme() + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.GPUREND) + ": " + GetGpuInfo(LocalString.GLRENDERER) + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.GPUGL) + ": " + GetGlVersion() + "\n\n";
            info += Localization.Instance().GetStringLocal(LocalString.GPUEXT) + ":\n" + GetGpuInfo(LocalString.GLEXTENSIONS);
            return info;
        }

        private string GetArchitecture()
        {
            // Upper-cases the os.arch property and then lowers every V again. For example,
            // "armv7l" becomes "ARMv7L", and "aarch64" becomes "AARCH64".
            return JavaSystem.GetProperty("os.arch").ToUpper().Replace("V", "v");
        }

        private string GetCoresCount()
        {
            // The number of processors available to the Java runtime at the moment of the call.
            return Runtime.GetRuntime().AvailableProcessors().ToString();
        }

        private string GetSupportABIS()
        {
            string abis = string.Empty;
            // From API 21, the 32-bit and 64-bit ABI lists are joined with commas. The 64-bit line
            // is added after a newline, and a list that comes back empty is left out.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop)
            {
                string _32abis = string.Join(", ", Build.Supported32BitAbis.ToArray());
                if (!string.IsNullOrEmpty(_32abis))
                {
                    abis += "32 ABIs: " + _32abis;
                }
                string _64abis = string.Join(", ", Build.Supported64BitAbis.ToArray());
                if (!string.IsNullOrEmpty(_64abis))
                {
                    abis += "\n64 ABIs: " + _64abis;
                }
            }
            else
            {
                var androidCpuAbi = Build.CpuAbi;
                var androidCpuAbi2 = Build.CpuAbi2;

                // Below API 21, a null, empty or whitespace value in both CpuAbi and CpuAbi2 gives
                // an empty string, so SoCInfo shows a blank line for ABIs.
                if ((string.IsNullOrEmpty(androidCpuAbi) && string.IsNullOrEmpty(androidCpuAbi2)) ||
                    (string.IsNullOrWhiteSpace(androidCpuAbi) && string.IsNullOrWhiteSpace(androidCpuAbi2)))
                {
                    return string.Empty;
                }

                abis += "ABIs: ";
                if (!string.IsNullOrEmpty(androidCpuAbi))
                {
                    abis += androidCpuAbi;
                }

                // CpuAbi2 gets a comma separator only when CpuAbi was written first. This gives
                // "ABIs: armeabi-v7a, armeabi", or just "ABIs: armeabi" when only the second value
                // exists.
                if (!string.IsNullOrEmpty(androidCpuAbi2))
                {
                    if (!string.IsNullOrEmpty(androidCpuAbi))
                    {
                        abis += ", " + androidCpuAbi2;
                    }
                    else
                    {
                        abis += androidCpuAbi2;
                    }
                }
            }
            return abis;
        }

        /// <summary>
        /// Reads only CPU 0's scaling governor from sysfs and upper-cases it; for example,
        /// "schedutil" becomes "SCHEDUTIL". A missing file gives not-supported, and an IOException
        /// while reading gives not-available.
        /// </summary>
        private string GetCPUScheme()
        {
            StringBuffer buf = new StringBuffer();
            string cpuScalGov = "/sys/devices/system/cpu/cpu0/cpufreq/scaling_governor";
            if (new File(cpuScalGov).Exists())
            {
                try
                {
                    BufferedReader fileReader = new BufferedReader(new FileReader(new File(cpuScalGov)));
                    string line;
                    // Lines are joined with no separator. The governor file normally holds a
                    // single line.
                    while ((line = fileReader.ReadLine()) != null)
                    {
                        buf.Append(line);
                    }
                    fileReader.Close();
                    return buf.ToString().ToUpper();
                }
                catch (IOException)
                {
                    return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
                }
            }
            return Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
        }

        /// <summary>
        /// Looks up a GPU string in the shared preferences, keyed by the given field. A null
        /// _prefs, a missing key or an empty value all give the localized not-available string,
        /// which SoCInfo compares against.
        /// </summary>
        private string GetGpuInfo(LocalString field)
        {
            string info = _prefs?.GetString(field, null);
            if (string.IsNullOrEmpty(info))
            {
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }
            return info;
        }

        private string GetSystemType()
        {
            // Reports 64-bit only on API 21+ when at least one 64-bit ABI is listed. Every device
            // below API 21 reports 32-bit.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop && Build.Supported64BitAbis.Count > 0)
            {
                return "64-bit";
            }
            return "32-bit";
        }

        private string GetGlVersion()
        {
            // From API 18 the OpenGL ES version string comes from ActivityManager's device
            // configuration.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2)
            {
                var activityManager = (ActivityManager)_context.GetSystemService(Context.ActivityService);
                var configurationInfo = activityManager.DeviceConfigurationInfo;
                return configurationInfo.GlEsVersion;
            }
            // Below API 18, the version is queried straight through GLES10, which needs an OpenGL
            // context to be current on the calling thread.
            return GLES10.GlGetString(GLES10.GlVersion);
        }

        public async Task<string> GetRootAccess()
        {
            // The checks run from cheapest to costliest and short-circuit. Build tags are checked
            // first, then the su file paths, and a process for which is only spawned if both fail.
            // Any single hit gives yes.
            if (CheckTestKeys() || CheckSuPaths() || CheckWhichSu())
            {
                return Localization.Instance().GetStringLocal(LocalString.YES);
            }
            return Localization.Instance().GetStringLocal(LocalString.NO);
        }

        private bool CheckTestKeys()
        {
            string buildTags = Build.Tags;
            // Null tags count as no match; otherwise any tag string containing "test-keys" is
            // treated as a sign of root.
            return buildTags != null && buildTags.Contains("test-keys");
        }

        private bool CheckSuPaths()
        {
            string[] paths = { "/system/app/Superuser.apk", "/sbin/su", "/system/bin/su", "/system/xbin/su",
                "/data/local/xbin/su", "/data/local/bin/su", "/system/sd/xbin/su",
                "/system/bin/failsafe/su", "/data/local/su", "/su/bin/su" };
            // Returns true as soon as any one of the listed su or Superuser paths exists.
            foreach (var path in paths)
            {
                if (new File(path).Exists()) return true;
            }
            return false;
        }

        /// <summary>
        /// Runs "which su" and treats any line of output as evidence that su is on the path. Any
        /// Throwable, such as the which binary being absent, gives false, and the process is
        /// destroyed in every case.
        /// </summary>
        private bool CheckWhichSu()
        {
            Java.Lang.Process process = null;
            try
            {
                process = Runtime.GetRuntime().Exec(new string[] { "/system/xbin/which", "su" });
                BufferedReader inP = new BufferedReader(new InputStreamReader(process.InputStream));
                if (inP.ReadLine() != null) return true;
                return false;
            }
            catch (Throwable)
            {
                return false;
            }
            finally
            {
                if (process != null) process.Destroy();
            }
        }

        /// <summary>
        /// Runs on the thread pool under locker. The guards come first: API-29+ permission, then
        /// READ_PHONE_STATE. After that, DeviceInfo is asked for the IMEI of the given slot, and a
        /// null result becomes not-supported.
        /// </summary>
        public async Task<string> GetIMEI(int slot)
        {
            return await Task.Run(() =>

             {
                 lock (locker)
                 {
                     if (IsTenAndPermissionDenied())
                     {
                         return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
                     }

                     if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                         return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);

                     return DeviceInfo.GetIMEI(_context, slot) ?? Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
                 }
             });
        }

        /// <summary>
        /// The no-slot form queries TelephonyManager directly on the caller's thread without the
        /// lock. A null or empty subscriber id becomes not-supported.
        /// </summary>
        public async Task<string> GetSubscriberID()
        {
            if (IsTenAndPermissionDenied())
            {
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }

            if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);

            var subscriberId = _telephonyManager.SubscriberId;
            return string.IsNullOrEmpty(subscriberId) ? Localization.Instance().GetStringLocal(LocalString.NOSUPPORT) : subscriberId;
        }

        /// <summary>
        /// The per-slot variant gets the subscriber id from DeviceInfo inside the locked
        /// thread-pool task, with the same guards and empty-value handling as the no-slot form.
        /// </summary>
        public async Task<string> GetSubscriberID(int slot)
        {
            return await Task.Run(() =>
             {
                 lock (locker)
                 {
                     if (IsTenAndPermissionDenied())
                     {
                         return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
                     }

                     if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                         return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);
                     var subscriberId = DeviceInfo.GetIMSIBySlotId(_context, slot);
                     return string.IsNullOrEmpty(subscriberId) ? Localization.Instance().GetStringLocal(LocalString.NOSUPPORT) : subscriberId;
                 }
             });
        }

        /// <summary>
        /// Unlike the other per-slot getters, this one checks only READ_PHONE_STATE and not the
        /// API-29+ privileged permission.
        /// </summary>
        public async Task<string> GetNumber(int slot)
        {
            return await Task.Run(() =>
             {
                 lock (locker)
                 {
                     if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                         return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);

                     string phoneNumber = string.Empty;
                     try
                     {
                         var mSubscriptionManager = (SubscriptionManager)_context.GetSystemService(Context.TelephonySubscriptionService);
                         var subscriptionInfoList = mSubscriptionManager.ActiveSubscriptionInfoList;
                         // An empty list of active subscriptions means no number can be shown, so
                         // not-supported is returned.
                         if (subscriptionInfoList.Count < 1)
                         {
                             return Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
                         }

                         // slot is used as a position in the active subscription list, not as a
                         // SIM slot id. With one active subscription, slot 1 throws inside
                         // ElementAt, and the catch returns not-available.
                         phoneNumber = subscriptionInfoList.ElementAt(slot).Number;
                         // A number that is null, empty or only whitespace is reported as
                         // not-supported.
                         if (string.IsNullOrEmpty(phoneNumber) || string.IsNullOrWhiteSpace(phoneNumber))
                         {
                             return Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
                         }
                         return phoneNumber;
                     }
                     catch (System.Exception)
                     {
                         return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
                     }
                 }
             });
        }

        /// <summary>
        /// Reads the line-1 number from TelephonyManager on the caller's thread. Only
        /// READ_PHONE_STATE is checked, and a blank number becomes not-supported.
        /// </summary>
        public async Task<string> GetNumber()
        {

            if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);

            var number = _telephonyManager.Line1Number;
            if (string.IsNullOrEmpty(number) || string.IsNullOrWhiteSpace(number))
            {
                return Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
            }
            return number;
        }

        /// <summary>
        /// Same guard order as GetSubscriberID. A null or empty SIM serial becomes not-supported.
        /// </summary>
        public async Task<string> GetSimSerialNumber()
        {
            if (IsTenAndPermissionDenied())
            {
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }

            if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);

            var simSerialNumber = _telephonyManager.SimSerialNumber;
            return string.IsNullOrEmpty(simSerialNumber) ? Localization.Instance().GetStringLocal(LocalString.NOSUPPORT) : simSerialNumber;
        }

        /// <summary>
        /// The per-slot SIM serial comes from DeviceInfo inside the locked thread-pool task, with
        /// the same guards and empty-value handling as the no-slot form.
        /// </summary>
        public async Task<string> GetSimSerialNumber(int slot)
        {
            return await Task.Run(() =>
             {
                 lock (locker)
                 {
                     if (IsTenAndPermissionDenied())
                     {
                         return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
                     }

                     if (PermissionChecker.CheckSelfPermission(_context, Manifest.Permission.ReadPhoneState) != Permission.Granted)
                         return Localization.Instance().GetStringLocal(LocalString.NOPERMISS);
                     var simSerialNumber = DeviceInfo.GetSerialNumberBySlotId(_context, slot);
                     return string.IsNullOrEmpty(simSerialNumber) ? Localization.Instance().GetStringLocal(LocalString.NOSUPPORT) : simSerialNumber;
                 }
             });
        }

        public async Task<string> GetAdsId()
        {
            // The advertising-id lookup blocks, so it is moved off the caller's thread. Any
            // exception, including a missing Play services provider, gives not-available.
            return await Task.Run(() =>
            {
                try
                {
                    return AdvertisingIdClient.GetAdvertisingIdInfo(_context).Id;
                }
                catch (System.Exception)
                {
                    return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
                }
            });
        }

        /// <summary>
        /// Queries the Google services content provider for the android_id row, and returns the
        /// first row's second column reformatted from decimal to hex. For example,
        /// "1234567890123456789" becomes "112210f47de98115".
        /// </summary>
        public async Task<string> GetGsfAndroidId()
        {
            // Without usable Play services, the content provider is not queried at all.
            if (!IsPlayServicesAvailable())
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);

            Android.Net.Uri URI = Android.Net.Uri.Parse("content://com.google.android.gsf.gservices");
            string ID_KEY = "android_id";
            Android.Database.ICursor cursor = _context.ContentResolver.Query(URI, null, null, new string[] { ID_KEY }, null);
            // An empty result closes the cursor here and returns the unknown-error string.
            // Otherwise the finally block below closes it.
            if (!cursor.MoveToFirst() || cursor.Count < 1)
            {
                cursor.Close();
                return Localization.Instance().GetStringLocal(LocalString.UNKNOWNERROR);
            }

            try
            {
                // A value in column 1 that does not parse as a decimal long ends in the
                // NumberFormatException handler.
                return Long.ToHexString(Long.ParseLong(cursor.GetString(1)));
            }
            catch (NumberFormatException)
            {

                return Localization.Instance().GetStringLocal(LocalString.UNKNOWNERROR);
            }
            finally
            {
                cursor.Close();
            }
        }

        /// <summary>
        /// Returns true only when Play services reports Success. Every other result code is written
        /// to the console, with the platform's error text if the error is user-resolvable, and
        /// gives false.
        /// </summary>
        private bool IsPlayServicesAvailable()
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(_context);

            if (resultCode != ConnectionResult.Success)
            {
                if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                    System.Console.WriteLine(GoogleApiAvailability.Instance.GetErrorString(resultCode));
                else
                {
                    System.Console.WriteLine("Sorry, this device is not supported");
                }
                return false;
            }
            else
            {
                System.Console.WriteLine("Google Play Services is available.");
                return true;
            }
        }

        /// <summary>
        /// Looks only at the interface named wlan0. If its hardware address is null the loop keeps
        /// going, and if no wlan0 address is found the result is not-supported.
        /// </summary>
        public async Task<string> GetWiFiMac()
        {
            var nwInterfaces = Collections.List(NetworkInterface.NetworkInterfaces);
            foreach (NetworkInterface nwif in nwInterfaces)
            {
                if (nwif.Name.Equals("wlan0"))
                {
                    var macBytes = nwif.GetHardwareAddress();
                    if (macBytes == null)
                    {
                        continue;
                    }
                    var macAddress = new StringBuilder();
                    foreach (var b in macBytes)
                        macAddress.Append((b & 0xFF).ToString("X2") + ":");
                    return macAddress.ToString().Remove(macAddress.Length() - 1);
                }
            }
            return Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
        }

        /// <summary>
        /// A missing adapter or an empty address gives not-supported, and an exception while
        /// getting the adapter gives not-available.
        /// </summary>
        public async Task<string> GetBTMac()
        {
            BluetoothAdapter ba;
            try
            {
                ba = BluetoothAdapter.DefaultAdapter;
            }
            catch (System.Exception)
            {
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }
            if (ba != null)
            {
                var address = ba.Address;
                if (!string.IsNullOrEmpty(address))
                {
                    // The platform returns this fixed placeholder in place of the real Bluetooth
                    // address when the address is hidden from apps, so it is shown as
                    // not-available instead.
                    if (address.Equals("02:00:00:00:00:00"))
                    {
                        return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
                    }
                    return address;
                }
            }
            return Localization.Instance().GetStringLocal(LocalString.NOSUPPORT);
        }

        public async Task<string> GetIP()
        {
            string ipv4 = DeviceInfo.GetDeviceNetworkIp(_context);
            // The library's NoNetwork (the loopback address) means the device has no network
            // address, so it is shown as "not available".
            if (ipv4 == DeviceInfo.NoNetwork)
            {
                return Localization.Instance().GetStringLocal(LocalString.NOTAVAILABLE);
            }
            return ipv4;
        }

        public async Task<string> GetAndroidId()
        {
            // Returned exactly as Settings.Secure gives it, with no placeholder substitution.
            return Settings.Secure.GetString(_context.ContentResolver, Settings.Secure.AndroidId);
        }

        /// <summary>
        /// Maps the API level to its release name and appends the release string; for example, API
        /// 26 on a device reporting "8.0.0" gives "Oreo (8.0.0)". Levels with no case, such as 1 or
        /// anything above 29, return only the release string.
        /// </summary>
        public async Task<string> GetAndroidVersionCode()
        {
            string c = string.Empty;
            switch ((int)Build.VERSION.SdkInt)
            {
                case 2:
                    c = "Apple Pie";
                    break;
                case 3:
                    c = "Banana Bread";
                    break;
                case 4:
                    c = "Donut";
                    break;
                case 5:
                case 6:
                case 7:
                    c = "Eclair";
                    break;
                case 8:
                    c = "Froyo";
                    break;
                case 9:
                case 10:
                    c = "Gingerbread";
                    break;
                case 11:
                case 12:
                case 13:
                    c = "Honeycomb";
                    break;
                case 14:
                case 15:
                    c = "Ice Cream Sandwich";
                    break;
                case 16:
                case 17:
                case 18:
                    c = "Jelly Bean";
                    break;
                case 19:
                    c = "KitKat";
                    break;
                case 20:
                    c = "KitKat Wear";
                    break;
                case 21:
                case 22:
                    c = "Lollipop";
                    break;
                case 23:
                    c = "Marshmallow";
                    break;
                case 24:
                case 25:
                    c = "Nougat";
                    break;
                case 26:
                case 27:
                    c = "Oreo";
                    break;
                case 28:
                    c = "Pie";
                    break;
                case 29:
                    c = "android 10";
                    break;
                default:
                    return Build.VERSION.Release;
            }
            return c + " (" + Build.VERSION.Release + ")";

        }
    }
}
