// Stands in for Java's java.io.File (Xamarin's Java.IO.File): a path on this machine.
using System;
using Android.Runtime;

namespace Java.IO
{
	[Register("java/io/File", DoNotGenerateAcw = true)]
	public class File : Java.Lang.Object
	{
		readonly string path;

		public File(string path) { this.path = path ?? throw new Java.Lang.NullPointerException("path"); }

		public string AbsolutePath { get { return System.IO.Path.GetFullPath(path); } }
	}
}
