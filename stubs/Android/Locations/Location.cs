// Stands in for Android's android/location/Location (Xamarin's Android.Locations.Location): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Android.Locations
{
	[Register("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
