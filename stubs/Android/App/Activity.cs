// Stands in for Android's android.app.Activity (Xamarin's Android.App.Activity) and its lifecycle.
// Activities started with StartActivity(Type) are created and driven by AndroidOS, as Android would.
using System;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Android.Content.Context
	{
		internal bool resumed;

		public Activity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;
			SetHandle(JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, "()V");
		}

		protected Activity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		/// <summary>
		/// Empty here, unlike Android's Activity, whose lifecycle methods do work of their own and
		/// throw if an override skips calling the base method.
		/// </summary>
		protected virtual void OnCreate(Bundle savedInstanceState) { }
		protected virtual void OnResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnDestroy() { }

		public void RunOnUiThread(Action action) { AndroidOS.Post(action); }

		internal void PerformCreate() { OnCreate(null); }
		internal void PerformResume() { resumed = true; OnResume(); }
		internal void PerformPause() { resumed = false; OnPause(); }
		internal void PerformDestroy() { OnDestroy(); }
	}

	/// <summary>Declares an activity in the app's manifest.</summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public bool NoHistory { get; set; }
	}
}
