/*
 * Registers Java package to managed type mappings with TypeManager; both arrays here are empty, so
 * no packages are added.
 */
using System;
using Java.Interop;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[0],
					new Converter<string, Type>[0]);
		}

		/// <summary>
		/// Returns null when TypeManager has no mapping for the Java type name; otherwise it
		/// resolves the mapped name with Type.GetType.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null)
				return null;
			return Type.GetType (t);
		}
	}
}
