// Stands in for Android's android.graphics.Bitmap (Xamarin's Android.Graphics.Bitmap): ARGB pixels
// in memory. No image encoder is on this machine, so Compress refuses.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
	[Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		int[] pixels;

		Bitmap(int width, int height) { pixels = new int[width * height]; }

		public Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		public static Bitmap CreateBitmap(int width, int height, Config config)
		{
			if (width <= 0 || height <= 0)
				throw new ArgumentException("width and height must be > 0");
			return new Bitmap(width, height);
		}

		/// <summary>Copies the buffer's ints, from its position on, over the pixels.</summary>
		public void CopyPixelsFromBuffer(Java.Nio.Buffer src)
		{
			var ints = (Java.Nio.IntBuffer)src;
			if (ints.Remaining < pixels.Length)
				throw new Java.Lang.RuntimeException("Buffer not large enough for pixels");
			Array.Copy(ints.array, ints.position, pixels, 0, pixels.Length);
			ints.position += pixels.Length;
		}

		/// <summary>
		/// Android's compress encodes the pixels into the stream and returns whether it succeeded,
		/// throwing IllegalStateException only for a recycled bitmap. This stub never encodes and
		/// always throws.
		/// </summary>
		public bool Compress(CompressFormat format, int quality, Stream stream)
		{
			if (pixels == null)
				throw new InvalidOperationException("Can't compress a recycled bitmap");
			throw new NotSupportedException("No " + format + " encoder on this machine");
		}

		public void Recycle() { pixels = null; }

		public sealed class Config
		{
			readonly string name;
			Config(string name) { this.name = name; }
			public static Config Argb8888 { get; } = new Config("ARGB_8888");
			public override string ToString() { return name; }
		}

		public sealed class CompressFormat
		{
			readonly string name;
			CompressFormat(string name) { this.name = name; }
			public static CompressFormat Jpeg { get; } = new CompressFormat("JPEG");
			public override string ToString() { return name; }
		}
	}
}
