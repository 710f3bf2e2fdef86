// Stands in for Java's java.lang.RuntimeException, as Xamarin surfaces it.
using System;

namespace Java.Lang
{
	public class RuntimeException : Exception
	{
		public RuntimeException(string message) : base(message) { }
	}
}
