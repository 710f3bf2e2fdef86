// Stands in for the Android OS's activity manager: it starts activities in turn on the calling
// (main) thread, runs their lifecycle, then the main thread's loop (given by the launcher, which
// drives the app's view and calls RunPending between frames), and when the app is left pauses and
// destroys what is open. A launcher calls AndroidOS.Launch as Android does when the app's icon is tapped.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Android.App
{
	public static class AndroidOS
	{
		static readonly object sync = new object();
		static readonly Queue<Type> pending = new Queue<Type>();
		static readonly List<Activity> stack = new List<Activity>();
		static bool driving;
		static readonly Queue<Action> posted = new Queue<Action>();
		static int mainThread;

		/// <summary>The icon is tapped: starts the app's MainLauncher activity; returns when the app is left, all its activities destroyed.</summary>
		public static void Launch(Assembly app, Action mainLoop)
		{
			foreach (Type t in app.GetTypes())
			{
				ActivityAttribute a = t.GetCustomAttribute<ActivityAttribute>();
				if (a != null && a.MainLauncher)
				{
					Launch(t, mainLoop);
					return;
				}
			}
			throw new InvalidOperationException("No MainLauncher activity in " + app.GetName().Name);
		}

		public static void Launch(Type activityType, Action mainLoop)
		{
			mainThread = Environment.CurrentManagedThreadId;
			// The app's private files folder (Environment.SpecialFolder.Personal) exists, as Android makes it at install.
			Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
			Start(activityType);
			mainLoop();
			Activity[] open;
			lock (sync)
			{
				open = stack.ToArray();
				stack.Clear();
			}
			for (int i = open.Length - 1; i >= 0; i--)
			{
				if (open[i].resumed)
					open[i].PerformPause();
				open[i].PerformDestroy();
			}
		}

		/// <summary>Runs the action on the main thread: at once when called there, else at its loop's next RunPending.</summary>
		internal static void Post(Action action)
		{
			if (Environment.CurrentManagedThreadId == mainThread)
			{
				action();
				return;
			}
			lock (sync)
				posted.Enqueue(action);
		}

		/// <summary>The main thread's loop runs what other threads posted to it.</summary>
		public static void RunPending()
		{
			while (true)
			{
				Action a;
				lock (sync)
				{
					if (posted.Count == 0)
						return;
					a = posted.Dequeue();
				}
				a();
			}
		}

		/// <summary>Queues the start; it runs once the lifecycle call in progress (if any) returns.</summary>
		internal static void Start(Type activityType)
		{
			lock (sync)
			{
				pending.Enqueue(activityType);
				if (driving)
					return;
				driving = true;
			}
			try
			{
				while (true)
				{
					Type t;
					Activity previous;
					lock (sync)
					{
						if (pending.Count == 0)
							return;
						t = pending.Dequeue();
						previous = stack.Count > 0 ? stack[stack.Count - 1] : null;
					}
					if (previous != null && previous.resumed)
						previous.PerformPause();
					var next = (Activity)Activator.CreateInstance(t);
					lock (sync)
						stack.Add(next);
					next.PerformCreate();
					next.PerformResume();
					if (previous != null && previous.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
					{
						lock (sync)
							stack.Remove(previous);
						previous.PerformDestroy();
					}
				}
			}
			finally
			{
				lock (sync)
					driving = false;
			}
		}
	}
}
