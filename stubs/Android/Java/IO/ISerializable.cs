// Stands in for Java's java.io.Serializable (Xamarin's Java.IO.ISerializable), a marker interface.
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/Serializable", "", "")]
	public interface ISerializable : IJavaObject
	{
	}
}
