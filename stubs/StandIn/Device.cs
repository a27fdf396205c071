// The stand-in phone: the device file that every stand-in Android member answers from (see the
// README for its keys), and the permissions that the app holds on it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace StandIn
{
	public static class Device
	{
		private static Dictionary<string, string> _properties = new Dictionary<string, string>();
		private static readonly HashSet<string> _granted = new HashSet<string>();

		public static void Load(string path) => Parse(File.ReadAllLines(path));

		/// <summary>
		/// Reads key=value lines; blank lines and # comments are skipped.
		/// </summary>
		public static void Parse(IEnumerable<string> lines)
		{
			var properties = new Dictionary<string, string>();
			foreach (string line in lines.Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith("#")))
			{
				int equals = line.IndexOf('=');
				if (equals < 0)
					throw new FormatException("not a key=value line: " + line);
				properties[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
			}
			_properties = properties;
			lock (_granted)
			{
				_granted.Clear();
				_granted.UnionWith(List("permissions.granted"));
			}
		}

		public static IEnumerable<string> Keys => _properties.Keys;

		/// <summary>
		/// The value, or null where the phone has none.
		/// </summary>
		public static string Get(string key) => _properties.TryGetValue(key, out string value) && value.Length > 0 ? value : null;

		public static int Int(string key) => int.TryParse(Get(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;

		public static float Float(string key) => float.TryParse(Get(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 0;

		public static string[] List(string key) => Get(key)?.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

		internal static bool IsGranted(string permission)
		{
			lock (_granted)
				return _granted.Contains(permission);
		}

		internal static void Grant(string permission)
		{
			lock (_granted)
				_granted.Add(permission);
		}
	}
}
