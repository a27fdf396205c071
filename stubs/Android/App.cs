// Stand-in for Android.App and AppCompat's activity: activities are created and started on the main
// looper, draw into a window of stand-in views, and ask for permissions through a dialog that the
// launcher answers.
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using StandIn;

namespace Android.App
{
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public bool MainLauncher { get; set; }
	}

	public class Application : Context
	{
		/// <summary>
		/// A new Application is a fresh start of the installed app: its preferences, resources and
		/// clipboard are new.
		/// </summary>
		public Application() { Restart(); }

		public static Context Context { get; set; }
	}

	public class Activity : Context
	{
		public Activity() { Window = new Window(this); }

		public Window Window { get; }
		public LayoutInflater LayoutInflater => new LayoutInflater(this);
		public WindowManager WindowManager { get; } = new WindowManager();
		public bool IsFinishing { get; private set; }

		/// <summary>
		/// Creates the activity and runs its OnCreate, as Android does for a started intent.
		/// </summary>
		internal static void Launch(Type type)
		{
			var activity = (Activity)Activator.CreateInstance(type);
			lock (Host.Activities)
				Host.Activities.Add(activity);
			Host.Print("activity: " + type.Name);
			Host.ScreenChanged = true;
			activity.OnCreate(null);
		}

		protected virtual void OnCreate(Bundle savedInstanceState) { }

		public void SetContentView(View view)
		{
			Window.DecorView.RemoveAllViews();
			Window.DecorView.AddView(view);
		}

		public void SetContentView(int layoutResID) => SetContentView(LayoutInflater.Inflate(layoutResID, null));

		public void AddContentView(View view, ViewGroup.LayoutParams @params) => Window.DecorView.AddView(view, @params);

		public T FindViewById<T>(int id) where T : View => Window.DecorView.FindViewById<T>(id);

		public void Finish()
		{
			IsFinishing = true;
			Host.ScreenChanged = true;
			Host.Print("finish: " + GetType().Name);
		}

		/// <summary>
		/// Shows the permission dialog; the launcher answers it once the screen has settled, as a
		/// user would, with what permissions.grant_on_request allows. A permission that the manifest
		/// doesn't declare is denied without asking.
		/// </summary>
		public void RequestPermissions(string[] permissions, int requestCode) => Host.Dialogs.Enqueue(() =>
		{
			var results = new Permission[permissions.Length];
			for (int i = 0; i < permissions.Length; i++)
			{
				if (Host.Declares(permissions[i]) && Device.List("permissions.grant_on_request").Contains(permissions[i]))
					Device.Grant(permissions[i]);
				results[i] = CheckSelfPermission(permissions[i]);
				Host.Print($"permission: {permissions[i]} {(results[i] == Permission.Granted ? "granted" : "denied")}");
			}
			Host.MainLooper.Post(_ => OnRequestPermissionsResult(requestCode, permissions, results), null);
		});

		public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }
	}

	public class ActivityManager : Java.Lang.Object
	{
		public ConfigurationInfo DeviceConfigurationInfo => new ConfigurationInfo();
	}

	public class PendingIntent : Java.Lang.Object { }
}

namespace Android.Support.V7.App
{
	public class AppCompatActivity : Android.App.Activity { }
}
