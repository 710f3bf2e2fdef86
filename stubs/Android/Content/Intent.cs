// Stands in for Android's android.content.Intent (Xamarin's Android.Content.Intent).
using System;
using System.Collections.Generic;
using System.Text;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraStream = "android.intent.extra.STREAM";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";

		readonly Dictionary<string, object> extras = new Dictionary<string, object>();
		string type, component;

		public Intent() { }
		public Intent(string action) { Action = action; }
		public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

		public string Action { get; private set; }
		public Android.Net.Uri Data { get; private set; }

		/// <summary>A copy of the extras, or null when there are none.</summary>
		public Bundle Extras { get { return extras.Count == 0 ? null : new Bundle(extras); } }

		public Intent PutExtra(string name, string value) { extras[name] = value; return this; }
		public Intent PutExtra(string name, IParcelable value) { extras[name] = value; return this; }
		public Intent SetType(string type) { this.type = type; return this; }
		public Intent SetClassName(string packageName, string className) { component = packageName + "/" + className; return this; }
		public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
		public Intent SetAction(string action) { Action = action; return this; }

		/// <summary>
		/// Android's own toString opens with "Intent {", leaves out act= when there is no action,
		/// and shows extras only as "(has extras)". This stub opens with "{ act=" even for a null
		/// action and lists every extra as key=value.
		/// </summary>
		public override string ToString()
		{
			var sb = new StringBuilder("{ act=" + Action);
			if (Data != null)
				sb.Append(" dat=" + Data);
			if (type != null)
				sb.Append(" typ=" + type);
			if (component != null)
				sb.Append(" cmp=" + component);
			foreach (KeyValuePair<string, object> e in extras)
				sb.Append(" extra " + e.Key + "=" + e.Value);
			return sb.Append(" }").ToString();
		}
	}

	/// <summary>Stands in for android.content.BroadcastReceiver: receives broadcasts sent with Context.SendBroadcast.</summary>
	[Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		public abstract void OnReceive(Context context, Intent intent);
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed class BroadcastReceiverAttribute : Attribute { }

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute(string[] actions) { Actions = actions; }
		public string[] Actions { get; }
	}

	/// <summary>Arguments of a dialog button click (Xamarin's Android.Content.DialogClickEventArgs).</summary>
	public class DialogClickEventArgs : EventArgs
	{
	}
}
