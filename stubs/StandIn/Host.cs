// What the launcher plays of Android's system side, as the stand-in sees it: the main looper that
// activities are started on, the lines it prints, the permission dialogs waiting for the user, the
// activities, and the installed app's manifest and resources next to its assembly.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;
using Android.App;
using Android.Runtime;

namespace StandIn
{
	public static class Host
	{
		internal static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		private static XElement _manifest;
		private static Type _resourceClass;

		public static Action<string> Print = Console.WriteLine;
		public static SynchronizationContext MainLooper;
		public static readonly ConcurrentQueue<Action> Dialogs = new ConcurrentQueue<Action>();
		public static readonly List<Activity> Activities = new List<Activity>();

		/// <summary>
		/// Set when a view, its text or the activity on top changes; the launcher clears it once it
		/// has printed the screen.
		/// </summary>
		public static volatile bool ScreenChanged;

		public static Activity Top
		{
			get
			{
				lock (Activities)
					return Activities.LastOrDefault(a => !a.IsFinishing);
			}
		}

		/// <summary>
		/// Calls Java.Interop.__TypeRegistrations.RegisterPackages of each assembly that has one,
		/// as the Android runtime does at start.
		/// </summary>
		public static void RegisterPackages(IEnumerable<Assembly> assemblies)
		{
			foreach (Assembly assembly in assemblies)
				assembly.GetType("Java.Interop.__TypeRegistrations")?.GetMethod("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)?.Invoke(null, null);
		}

		internal static string AppFile(params string[] path) => Path.Combine(AppContext.BaseDirectory, Path.Combine(path));

		private static XElement Manifest => _manifest ??= XElement.Load(AppFile("Properties", "AndroidManifest.xml"));

		internal static string PackageName => (string)Manifest.Attribute("package");

		internal static bool Declares(string permission) => Manifest.Elements("uses-permission").Any(e => (string)e.Attribute(AndroidNs + "name") == permission);

		/// <summary>
		/// The app's R: the class that its ResourceDesigner attribute names.
		/// </summary>
		internal static Type ResourceClass => _resourceClass ??= AppDomain.CurrentDomain.GetAssemblies()
			.Select(a => (Assembly: a, Designer: a.GetCustomAttribute<ResourceDesignerAttribute>()))
			.Where(a => a.Designer?.IsApplication == true)
			.Select(a => a.Assembly.GetType(a.Designer.FullName, true))
			.Single();
	}
}
