// Stands in for Android's android/hardware/SensorEvent (Xamarin's Android.Hardware.SensorEvent): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorEvent", DoNotGenerateAcw = true)]
	public class SensorEvent : Java.Lang.Object
	{
		public SensorEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
