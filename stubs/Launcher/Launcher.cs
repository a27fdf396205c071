// The start: a stand-in for the part of Android that runs an app. It reads a device file, sets
// Application.Context, runs the main looper, registers the binding's packages, starts the
// MainLauncher activity, answers permission dialogs and makes the taps given after the device file,
// printing what the app does (see the README).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using StandIn;

namespace Launcher
{
	public static class Program
	{
		private static readonly AsyncLocal<object> _app = new AsyncLocal<object>(OnAppContextChanged);
		private static object _appRun;
		private static int _appThreads;

		public static int Main(string[] args)
		{
			if (args.Length < 1 || (args.Length - 1) % 3 != 0)
			{
				Console.Error.WriteLine("usage: Launcher <device file> [click <row text> <view id name> ...]");
				return 2;
			}
			Device.Load(args[0]);
			Run(args.Skip(1).ToList(), Console.WriteLine);
			return 0;
		}

		/// <summary>
		/// Runs the app on the loaded device until it has settled and every tap is made.
		/// </summary>
		public static void Run(IList<string> taps, Action<string> print)
		{
			SynchronizationContext previous = SynchronizationContext.Current;
			var looper = new MainLooper();
			SynchronizationContext.SetSynchronizationContext(looper);
			try
			{
				Host.Print = print;
				Host.MainLooper = looper;
				Host.Activities.Clear();
				Host.Dialogs.Clear();
				Application.Context = new Application();
				Assembly app = Assembly.Load(typeof(Program).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "App").Value);
				Host.RegisterPackages(new[] { app }.Concat(app.GetReferencedAssemblies().Select(Assembly.Load)));
				Type mainLauncher = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
				_app.Value = _appRun = new object();
				Interlocked.Exchange(ref _appThreads, 0);
				Application.Context.StartActivity(new Intent(Application.Context, mainLauncher));

				var pending = new Queue<string>(taps);
				bool quiet = false;
				while (true)
				{
					if (looper.RunOne() || !looper.Settled)
					{
						quiet = false;
						continue;
					}
					if (Host.ScreenChanged)
					{
						Host.ScreenChanged = false;
						PrintScreen(print);
					}
					if (Host.Dialogs.TryDequeue(out Action answer))
					{
						answer();
						quiet = false;
					}
					else if (Volatile.Read(ref _appThreads) > 0 || ThreadPool.PendingWorkItemCount > 0)
						quiet = false;
					// The app is idle once it stays so through one more wait: a task that has ended
					// posts its continuation just after its thread leaves the app's context.
					else if (!quiet)
						quiet = true;
					else if (pending.Count > 0)
					{
						Click(pending.Dequeue(), pending.Dequeue(), pending.Dequeue());
						quiet = false;
					}
					else
						break;
				}
			}
			finally
			{
				_app.Value = _appRun = null;
				SynchronizationContext.SetSynchronizationContext(previous);
			}
		}

		/// <summary>
		/// Counts the other threads that run the app's work: what the app starts (tasks, timers)
		/// carries the execution context of this run, so a thread enters and leaves it. Work left
		/// from an earlier run carries another context and isn't counted.
		/// </summary>
		private static void OnAppContextChanged(AsyncLocalValueChangedArgs<object> change)
		{
			if (!change.ThreadContextChanged || _appRun == null)
				return;
			if (change.CurrentValue == _appRun)
				Interlocked.Increment(ref _appThreads);
			if (change.PreviousValue == _appRun)
				Interlocked.Decrement(ref _appThreads);
		}

		private static void PrintScreen(Action<string> print)
		{
			Activity top = Host.Top;
			if (top == null)
				return;
			print("screen: " + top.GetType().Name);
			foreach (TextView view in top.Window.DecorView.Tree().OfType<TextView>())
				print(view.Text);
		}

		/// <summary>
		/// Clicks the view with that id in the row that shows that text: the nearest view around
		/// the text that holds one.
		/// </summary>
		private static void Click(string verb, string rowText, string idName)
		{
			if (verb != "click")
				throw new ArgumentException("not a tap: " + verb);
			int id = Application.Context.Resources.GetIdentifier(idName, "id", Application.Context.PackageName);
			if (id == 0)
				throw new ArgumentException("no view id " + idName);
			View row = Host.Top.Window.DecorView.Tree().OfType<TextView>().FirstOrDefault(v => v.Text == rowText)
				?? throw new ArgumentException($"no row shows \"{rowText}\"");
			for (; row != null; row = row.Parent)
			{
				View target = row.Tree().FirstOrDefault(v => v.Id == id);
				if (target != null)
				{
					target.PerformClick();
					return;
				}
			}
			throw new ArgumentException($"no view \"{idName}\" in the row of \"{rowText}\"");
		}

		/// <summary>
		/// The main thread's looper: runs what is posted to it, in order, and counts the async
		/// operations (async void methods) that are still to finish on it.
		/// </summary>
		private sealed class MainLooper : SynchronizationContext
		{
			private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> _queue = new BlockingCollection<(SendOrPostCallback, object)>();
			private int _operations;

			public bool Settled => _queue.Count == 0 && Volatile.Read(ref _operations) == 0;

			public override void Post(SendOrPostCallback d, object state) => _queue.Add((d, state));

			public override void OperationStarted() => Interlocked.Increment(ref _operations);

			public override void OperationCompleted() => Interlocked.Decrement(ref _operations);

			/// <summary>
			/// Runs the next posted callback, waiting a little for one; false when none came.
			/// </summary>
			public bool RunOne()
			{
				if (!_queue.TryTake(out var item, 20))
					return false;
				item.Callback(item.State);
				return true;
			}
		}
	}
}
