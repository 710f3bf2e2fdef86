// Stands in for Java's java.lang.NullPointerException, as Xamarin surfaces it.
using System;

namespace Java.Lang
{
	public class NullPointerException : Exception
	{
		public NullPointerException(string message) : base(message) { }
	}
}
