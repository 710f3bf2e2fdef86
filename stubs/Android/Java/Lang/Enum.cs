// Stands in for Xamarin's Java.Lang.Enum: base of bound Java enums (constants are objects in the VM).
using System;
using Android.Runtime;

namespace Java.Lang
{
	[Register("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object
	{
		protected Enum(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
