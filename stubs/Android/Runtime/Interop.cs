// Stands in for Xamarin's Mono.Android interop types (Android.Runtime): the attributes, handle
// ownership, the JValue argument union and the array helpers that generated bindings use.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
	/// <summary>Names the Java class, method or field a managed member binds to. Connector: "GetXHandler[:Type, Assembly]" for methods; the Invoker type name for interfaces.</summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) { Name = name; }
		public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>One JNI argument: a union of the Java primitive types and an object reference.</summary>
	[StructLayout(LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset(0)] public bool z;
		[FieldOffset(0)] public sbyte b;
		[FieldOffset(0)] public char c;
		[FieldOffset(0)] public short s;
		[FieldOffset(0)] public int i;
		[FieldOffset(0)] public long j;
		[FieldOffset(0)] public float f;
		[FieldOffset(0)] public double d;
		[FieldOffset(0)] public IntPtr l;

		public JValue(bool value) : this() { z = value; }
		public JValue(sbyte value) : this() { b = value; }
		public JValue(char value) : this() { c = value; }
		public JValue(short value) : this() { s = value; }
		public JValue(int value) : this() { i = value; }
		public JValue(long value) : this() { j = value; }
		public JValue(float value) : this() { f = value; }
		public JValue(double value) : this() { d = value; }
		public JValue(IntPtr value) : this() { l = value; }
		public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>The real runtime wraps the delegate to marshal exceptions; here it is used as is.</summary>
		public static Delegate CreateDelegate(Delegate dlg) { return dlg; }
	}

	/// <summary>A Java array copied into a managed list.</summary>
	public sealed class JavaArray<T> : System.Collections.ObjectModel.Collection<T>
	{
		JavaArray(IList<T> items) : base(items) { }

		public static JavaArray<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return new JavaArray<T>(new List<T>((T[])JNIEnv.GetArray(handle, transfer, typeof(T))));
		}

		public static IntPtr ToLocalJniHandle(IList<T> value)
		{
			return value == null ? IntPtr.Zero : JNIEnv.NewArray(new List<T>(value), typeof(T), null);
		}
	}

	/// <summary>A java.util.List copied into a managed list.</summary>
	public sealed class JavaList<T> : System.Collections.ObjectModel.Collection<T>
	{
		JavaList(IList<T> items) : base(items) { }

		public static JavaList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			return new JavaList<T>(new List<T>((T[])JNIEnv.GetArray(handle, transfer, typeof(T))));
		}

		public static IntPtr ToLocalJniHandle(IList<T> value)
		{
			return value == null ? IntPtr.Zero : JNIEnv.NewArray(new List<T>(value), typeof(T), "java/util/ArrayList");
		}
	}
}
