// Stands in for Java's java.util.Locale (Xamarin's Java.Util.Locale): the default locale is this
// machine's culture; with none set (the invariant culture, as for LANG=C) Java answers "en".
using System;
using System.Globalization;
using Android.Runtime;

namespace Java.Util
{
	[Register("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		readonly string language;

		Locale(string language) { this.language = language; }

		public static Locale Default
		{
			get
			{
				CultureInfo c = CultureInfo.CurrentCulture;
				return new Locale(c.Name.Length == 0 ? "en" : c.TwoLetterISOLanguageName);
			}
		}

		public string Language { get { return language; } }
	}
}
