// Stands in for Android's android/hardware/Sensor (Xamarin's Android.Hardware.Sensor): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/Sensor", DoNotGenerateAcw = true)]
	public class Sensor : Java.Lang.Object
	{
		public Sensor(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
