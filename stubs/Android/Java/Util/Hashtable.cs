// Stands in for Java's java/util/Hashtable (Xamarin's Java.Util.Hashtable): a bound type the bindings name in signatures.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/Hashtable", DoNotGenerateAcw = true)]
	public class Hashtable : Java.Lang.Object
	{
		public Hashtable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
	}
}
