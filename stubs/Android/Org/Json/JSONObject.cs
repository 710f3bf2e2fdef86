// Stands in for Android's org/json/JSONObject (Xamarin's Org.Json.JSONObject): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register("org/json/JSONObject", DoNotGenerateAcw = true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
