// Stands in for OpenTK's OpenGL ES 2.0 binding (OpenTK.Graphics.ES20) as Xamarin shipped it:
// GetString asks this machine's OpenGL (libGL) for the context current on the calling thread.
using System;
using System.Runtime.InteropServices;

namespace OpenTK.Graphics.ES20
{
	public enum All
	{
		Renderer = 0x1F01,
	}

	public static class GL
	{
		[DllImport("libGL.so.1", EntryPoint = "glGetString")]
		static extern IntPtr glGetString(int name);

		/// <summary>The string, or null when no GL context is current (as GL answers).</summary>
		public static string GetString(All name)
		{
			return Marshal.PtrToStringAnsi(glGetString((int)name));
		}
	}
}
