// Stand-in for Android.Content and the members beside it that a Context reaches: system services,
// shared preferences (one in-memory store per name), the app's resources read from its Resources/
// folder, permissions, the clipboard, intents, content providers and secure settings.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Database;
using Android.Telephony;
using Android.Util;
using StandIn;

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
			public const string ReadPrivilegedPhoneState = "android.permission.READ_PRIVILEGED_PHONE_STATE";
		}
	}
}

namespace Android.Content
{
	public enum FileCreationMode
	{
		Private = 0,
	}

	public class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string ClipboardService = "clipboard";
		public const string TelephonyService = "phone";
		public const string TelephonySubscriptionService = "telephony_subscription_service";

		private static readonly Dictionary<string, ISharedPreferences> _preferences = new Dictionary<string, ISharedPreferences>();
		private static Resources _resources;
		private static ClipboardManager _clipboard;

		internal static void Restart()
		{
			lock (_preferences)
				_preferences.Clear();
			_resources = new Resources();
			_clipboard = new ClipboardManager();
		}

		public Context ApplicationContext => Application.Context;
		public string PackageName => Host.PackageName;
		public Resources Resources => _resources;
		public PackageManager PackageManager => new PackageManager();
		public ContentResolver ContentResolver => new ContentResolver();

		public Java.Lang.Object GetSystemService(string name) => name switch
		{
			ActivityService => new ActivityManager(),
			ClipboardService => _clipboard,
			TelephonyService => new TelephonyManager(),
			TelephonySubscriptionService => new SubscriptionManager(),
			_ => null,
		};

		public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
		{
			lock (_preferences)
			{
				if (!_preferences.TryGetValue(name, out ISharedPreferences preferences))
					_preferences[name] = preferences = new SharedPreferences();
				return preferences;
			}
		}

		public Permission CheckSelfPermission(string permission)
			=> Host.Declares(permission) && Device.IsGranted(permission) ? Permission.Granted : Permission.Denied;

		/// <summary>
		/// An explicit intent starts its activity on the main looper; an implicit one goes to the
		/// app that the user picks, which the launcher prints.
		/// </summary>
		public void StartActivity(Intent intent)
		{
			if (intent.Component != null)
				Host.MainLooper.Post(_ => Activity.Launch(intent.Component), null);
			else
				Host.Print($"intent: {intent.Action} {intent.Type} {intent.GetStringExtra(Intent.ExtraText)}");
		}
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionSend = "android.intent.action.SEND";
		public const string ExtraText = "android.intent.extra.TEXT";

		private readonly Dictionary<string, string> _extras = new Dictionary<string, string>();

		public Intent() { }

		public Intent(Context packageContext, Type type) { Component = type; }

		internal Type Component { get; }
		public string Action { get; private set; }
		public string Type { get; private set; }

		public Intent SetAction(string action)
		{
			Action = action;
			return this;
		}

		public Intent SetType(string type)
		{
			Type = type;
			return this;
		}

		public Intent PutExtra(string name, string value)
		{
			_extras[name] = value;
			return this;
		}

		public string GetStringExtra(string name) => _extras.TryGetValue(name, out string value) ? value : null;
	}

	public class ClipData : Java.Lang.Object
	{
		internal readonly string Text;

		private ClipData(string text) { Text = text; }

		/// <summary>
		/// The label is dropped in this stub, unlike Android, whose ClipData keeps it in its
		/// description, so only the text can be checked.
		/// </summary>
		public static ClipData NewPlainText(string label, string text) => new ClipData(text);
	}

	public class ClipboardManager : Java.Lang.Object
	{
		private ClipData _primaryClip;

		public ClipData PrimaryClip
		{
			get => _primaryClip;
			set
			{
				_primaryClip = value;
				Host.Print("clipboard: " + value.Text);
			}
		}
	}

	public class ContentResolver : Java.Lang.Object
	{
		/// <summary>
		/// Only Play services' gservices provider is there, and only with Play services: one
		/// (name, value) row for each asked key that the device has. Any other provider is missing,
		/// which Android answers with null.
		/// </summary>
		public ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
		{
			if (uri.ToString() != "content://com.google.android.gsf.gservices" || Device.Get("gms.available") != "true")
				return null;
			return new MatrixCursor(selectionArgs.Select(key => new[] { key, Device.Get("gsf." + key) }).Where(row => row[1] != null).ToList());
		}
	}

	public interface ISharedPreferencesOnSharedPreferenceChangeListener : Android.Runtime.IJavaObject
	{
		void OnSharedPreferenceChanged(ISharedPreferences sharedPreferences, string key);
	}

	public interface ISharedPreferences : Android.Runtime.IJavaObject
	{
		IDictionary<string, object> All { get; }
		bool Contains(string key);
		ISharedPreferencesEditor Edit();
		string GetString(string key, string defValue);
		bool GetBoolean(string key, bool defValue);
		float GetFloat(string key, float defValue);
		int GetInt(string key, int defValue);
		long GetLong(string key, long defValue);
		ICollection<string> GetStringSet(string key, ICollection<string> defValues);
		void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
		void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener);
	}

	public interface ISharedPreferencesEditor : Android.Runtime.IJavaObject
	{
		void Apply();
		ISharedPreferencesEditor Clear();
		bool Commit();
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutFloat(string key, float value);
		ISharedPreferencesEditor PutInt(string key, int value);
		ISharedPreferencesEditor PutLong(string key, long value);
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values);
		ISharedPreferencesEditor Remove(string key);
	}

	/// <summary>
	/// One preferences file, held in memory. An editor collects puts until Apply or Commit writes
	/// them; a null value removes its key, as on Android.
	/// </summary>
	internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		private readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		private readonly List<ISharedPreferencesOnSharedPreferenceChangeListener> _listeners = new List<ISharedPreferencesOnSharedPreferenceChangeListener>();

		public IDictionary<string, object> All
		{
			get
			{
				lock (_values)
					return new Dictionary<string, object>(_values);
			}
		}

		public bool Contains(string key)
		{
			lock (_values)
				return _values.ContainsKey(key);
		}

		public ISharedPreferencesEditor Edit() => new Editor(this);
		public string GetString(string key, string defValue) => Get(key, defValue);
		public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
		public float GetFloat(string key, float defValue) => Get(key, defValue);
		public int GetInt(string key, int defValue) => Get(key, defValue);
		public long GetLong(string key, long defValue) => Get(key, defValue);
		public ICollection<string> GetStringSet(string key, ICollection<string> defValues) => Get(key, defValues)?.ToList();

		public void RegisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
		{
			lock (_listeners)
				_listeners.Add(listener);
		}

		public void UnregisterOnSharedPreferenceChangeListener(ISharedPreferencesOnSharedPreferenceChangeListener listener)
		{
			lock (_listeners)
				_listeners.Remove(listener);
		}

		private T Get<T>(string key, T defValue)
		{
			lock (_values)
				return _values.TryGetValue(key, out object value) ? (T)value : defValue;
		}

		private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			private readonly SharedPreferences _preferences;
			private readonly Dictionary<string, object> _changes = new Dictionary<string, object>();
			private bool _clear;

			internal Editor(SharedPreferences preferences) { _preferences = preferences; }

			/// <summary>
			/// Apply writes synchronously here by calling Commit. On Android, Apply updates memory
			/// at once and writes to disk in the background without returning a result.
			/// </summary>
			public void Apply() => Commit();

			public bool Commit()
			{
				List<string> changed;
				lock (_changes)
					lock (_preferences._values)
					{
						if (_clear)
							_preferences._values.Clear();
						foreach (KeyValuePair<string, object> change in _changes)
						{
							if (change.Value == null)
								_preferences._values.Remove(change.Key);
							else
								_preferences._values[change.Key] = change.Value;
						}
						changed = _changes.Keys.ToList();
						_changes.Clear();
						_clear = false;
					}
				// Listeners are called on the committing thread while the listener lock is held,
				// unlike Android, which delivers these callbacks on the main thread.
				lock (_preferences._listeners)
					foreach (ISharedPreferencesOnSharedPreferenceChangeListener listener in _preferences._listeners.ToList())
						changed.ForEach(key => listener.OnSharedPreferenceChanged(_preferences, key));
				// Always true in this stub; on Android, Commit returns false when the write to
				// storage fails.
				return true;
			}

			public ISharedPreferencesEditor Clear()
			{
				lock (_changes)
					_clear = true;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
			public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
			public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
			public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
			public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
			public ISharedPreferencesEditor PutStringSet(string key, ICollection<string> values) => Put(key, values?.ToList());
			public ISharedPreferencesEditor Remove(string key) => Put(key, null);

			private ISharedPreferencesEditor Put(string key, object value)
			{
				lock (_changes)
					_changes[key] = value;
				return this;
			}
		}
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context)
			=> context.GetSharedPreferences(context.PackageName + "_preferences", Android.Content.FileCreationMode.Private);
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	public class PackageManager : Java.Lang.Object
	{
		public const string FeatureTouchscreenMultitouch = "android.hardware.touchscreen.multitouch";
		public const string FeatureTouchscreenMultitouchDistinct = "android.hardware.touchscreen.multitouch.distinct";
		public const string FeatureTouchscreenMultitouchJazzhand = "android.hardware.touchscreen.multitouch.jazzhand";

		public bool HasSystemFeature(string name) => Device.List("features").Contains(name);
	}

	public class ConfigurationInfo : Java.Lang.Object
	{
		/// <summary>
		/// ro.opengles.version holds the major version in its upper 16 bits, the minor in the lower.
		/// </summary>
		public string GlEsVersion
		{
			get
			{
				int version = Device.Int("ro.opengles.version");
				return $"{version >> 16}.{version & 0xffff}";
			}
		}
	}
}

namespace Android.Content.Res
{
	[Flags]
	public enum ScreenLayout
	{
		SizeSmall = 1,
		SizeNormal = 2,
		SizeLarge = 3,
		SizeXlarge = 4,
		SizeMask = 15,
	}

	public class Configuration : Java.Lang.Object
	{
		/// <summary>
		/// The size bucket from the screen's sides in dp, by Android's thresholds.
		/// </summary>
		internal Configuration(DisplayMetrics metrics)
		{
			float longSide = Math.Max(metrics.WidthPixels, metrics.HeightPixels) / metrics.Density;
			float shortSide = Math.Min(metrics.WidthPixels, metrics.HeightPixels) / metrics.Density;
			// Only the size bits are set here. On Android this field also carries long-screen and
			// layout-direction bits, so callers should still mask it with SizeMask.
			ScreenLayout = longSide < 470 ? ScreenLayout.SizeSmall
				: longSide >= 960 && shortSide >= 720 ? ScreenLayout.SizeXlarge
				: longSide >= 640 && shortSide >= 480 ? ScreenLayout.SizeLarge
				: ScreenLayout.SizeNormal;
		}

		public ScreenLayout ScreenLayout { get; }
	}

	/// <summary>
	/// The app's resources: ids from its R class, values from Resources/values/*.xml and layouts
	/// from Resources/layout/*.axml.
	/// </summary>
	public class Resources : Java.Lang.Object
	{
		private static Dictionary<(string Type, string Name), string> _values;

		internal Resources() { DisplayMetrics.SetToDevice(); }

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics();
		public Configuration Configuration => new Configuration(DisplayMetrics);

		/// <summary>
		/// defPackage is ignored and a name in package:type/name form is not split, unlike Android.
		/// Ids come only from the app's own R class, and a missing name gives 0, as on Android.
		/// </summary>
		public int GetIdentifier(string name, string defType, string defPackage)
			=> (int?)Ids(defType)?.GetField(name)?.GetValue(null) ?? 0;

		public string GetString(int id) => Value("string", id);

		internal int GetColor(int id)
		{
			string hex = Value("color", id).TrimStart('#');
			uint argb = Convert.ToUInt32(hex, 16);
			// Only six- and eight-digit colors get the right alpha. Android also accepts the short
			// #RGB and #ARGB forms, which this stub reads as plain numbers without adding alpha.
			return unchecked((int)(hex.Length == 6 ? argb | 0xFF000000 : argb));
		}

		internal XElement GetLayout(int id)
		{
			string path = Host.AppFile("Resources", "layout", Name("layout", id) + ".axml");
			return File.Exists(path) ? XElement.Load(path) : throw new NotFoundException("File res/layout/" + Path.GetFileName(path) + " not found");
		}

		private static Type Ids(string type) => Host.ResourceClass.GetNestedType(char.ToUpperInvariant(type[0]) + type.Substring(1));

		private static string Name(string type, int id)
			=> Ids(type)?.GetFields().FirstOrDefault(f => (int)f.GetValue(null) == id)?.Name ?? throw new NotFoundException($"Resource ID #0x{id:x}");

		private static string Value(string type, int id)
		{
			_values ??= Directory.GetFiles(Host.AppFile("Resources", "values"), "*.xml")
				.SelectMany(file => XElement.Load(file).Elements())
				.ToDictionary(e => (e.Name.LocalName, (string)e.Attribute("name")), e => e.Value);
			return _values.TryGetValue((type, Name(type, id)), out string value) ? value : throw new NotFoundException($"Resource ID #0x{id:x}");
		}

		public class NotFoundException : Java.Lang.Exception
		{
			public NotFoundException(string name) : base(name) { }
		}
	}
}

namespace Android.Database
{
	public interface ICursor : Android.Runtime.IJavaObject
	{
		int Count { get; }
		bool MoveToFirst();
		string GetString(int columnIndex);
		void Close();
	}

	public class MatrixCursor : Java.Lang.Object, ICursor
	{
		private readonly IList<string[]> _rows;
		private int _position = -1;

		internal MatrixCursor(IList<string[]> rows) { _rows = rows; }

		public int Count => _rows.Count;

		public bool MoveToFirst()
		{
			_position = 0;
			return _rows.Count > 0;
		}

		public string GetString(int columnIndex) => _rows[_position][columnIndex];

		// The rows live in memory, so closing has nothing to release.
		public void Close() { }
	}
}

namespace Android.Net
{
	public class Uri : Java.Lang.Object
	{
		private readonly string _text;

		private Uri(string text) { _text = text; }

		public static Uri Parse(string uriString) => new Uri(uriString);

		public override string ToString() => _text;
	}
}

namespace Android.Provider
{
	public static class Settings
	{
		public static class Secure
		{
			public const string AndroidId = "android_id";

			/// <summary>
			/// The resolver is unused here, unlike Android, which reads the setting through it.
			/// </summary>
			public static string GetString(Android.Content.ContentResolver resolver, string name) => Device.Get("settings.secure." + name);
		}
	}
}

namespace Android.Support.V4.Content
{
	public static class ContextCompat
	{
		public static Permission CheckSelfPermission(Android.Content.Context context, string permission) => context.CheckSelfPermission(permission);

		public static int GetColor(Android.Content.Context context, int id) => context.Resources.GetColor(id);
	}

	public static class PermissionChecker
	{
		public static Permission CheckSelfPermission(Android.Content.Context context, string permission) => context.CheckSelfPermission(permission);
	}
}
