// Stands in for Android's android.hardware.SensorEventListener and SensorStatus (Xamarin's
// Android.Hardware): types the bindings name in signatures. No sensor is here.
using System;
using Android.Runtime;

namespace Android.Hardware
{
	[Register("android/hardware/SensorEventListener", "", "")]
	public interface ISensorEventListener : IJavaObject
	{
		void OnAccuracyChanged(Sensor sensor, [GeneratedEnum] SensorStatus accuracy);
		void OnSensorChanged(SensorEvent e);
	}

	/// <summary>Sensor accuracy; the bindings only pass it through as an int, so no member is named.</summary>
	public enum SensorStatus
	{
	}
}
