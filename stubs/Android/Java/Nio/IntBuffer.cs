// Stands in for Java's java.nio.Buffer and IntBuffer (Xamarin's Java.Nio): an int array with a position.
using System;
using Android.Runtime;

namespace Java.Nio
{
	[Register("java/nio/Buffer", DoNotGenerateAcw = true)]
	public abstract class Buffer : Java.Lang.Object
	{
		internal int position;
		internal int limit;

		public int Remaining { get { return limit - position; } }

		public Buffer Rewind()
		{
			position = 0;
			return this;
		}
	}

	[Register("java/nio/IntBuffer", DoNotGenerateAcw = true)]
	public sealed class IntBuffer : Buffer
	{
		internal int[] array;

		IntBuffer() { }

		/// <summary>A buffer over the array itself (not a copy), positioned at 0.</summary>
		public static IntBuffer Wrap(int[] array)
		{
			return new IntBuffer { array = array, limit = array.Length };
		}
	}
}
