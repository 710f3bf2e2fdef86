// Stands in for Android's android.content.Context (Xamarin's Android.Content.Context): the app's
// resources, assets, package manager and content resolver, and hand-offs to "the OS".
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		static Resources resources;
		static AssetManager assets;
		static PackageManager packageManager;
		static ContentResolver contentResolver;

		protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public Resources Resources { get { return resources ?? (resources = new Resources()); } }
		public AssetManager Assets { get { return assets ?? (assets = new AssetManager()); } }
		public PackageManager PackageManager { get { return packageManager ?? (packageManager = new PackageManager()); } }
		public ContentResolver ContentResolver { get { return contentResolver ?? (contentResolver = new ContentResolver()); } }

		/// <summary>Starts an activity of this app (created and run by AndroidOS once the current lifecycle call returns).</summary>
		public void StartActivity(Type type)
		{
			Android.App.AndroidOS.Start(type);
		}

		/// <summary>Hands the intent to the OS; no other app is here, so the OS prints what it was asked.</summary>
		public virtual void StartActivity(Intent intent)
		{
			Console.WriteLine("Android: startActivity " + intent);
		}

		/// <summary>Delivers the broadcast to this app's manifest receivers ([BroadcastReceiver] with a matching [IntentFilter]).</summary>
		public virtual void SendBroadcast(Intent intent)
		{
			Assembly[] loaded = AppDomain.CurrentDomain.GetAssemblies();
			foreach (Assembly a in loaded)
			{
				if (a.IsDynamic)
					continue;
				Type[] types;
				try { types = a.GetTypes(); }
				catch (ReflectionTypeLoadException e) { types = e.Types; }
				foreach (Type t in types)
				{
					if (t == null || t.IsAbstract || !typeof(BroadcastReceiver).IsAssignableFrom(t) || t.GetCustomAttribute<BroadcastReceiverAttribute>() == null)
						continue;
					foreach (IntentFilterAttribute f in t.GetCustomAttributes<IntentFilterAttribute>())
						if (Array.IndexOf(f.Actions, intent.Action) >= 0)
							((BroadcastReceiver)Activator.CreateInstance(t)).OnReceive(this, intent);
				}
			}
		}
	}

	/// <summary>Stands in for android.content.ContentResolver: the handle settings are read through.</summary>
	[Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object
	{
		internal ContentResolver() { }
	}
}
