// Stands in for Xamarin's Java.Interop.TypeManager: Java-name to managed-type mappings that
// bindings register (the VM itself finds bound types by their [Register] names).
using System;
using System.Collections.Generic;

namespace Java.Interop
{
	public static class TypeManager
	{
		static readonly List<Converter<string, Type>> lookups = new List<Converter<string, Type>>();

		public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.lookups)
				TypeManager.lookups.AddRange(lookups);
		}

		/// <summary>Mappings are "java/name:Managed.Type, Assembly" entries; answers the managed part or null.</summary>
		public static string LookupTypeMapping(string[] mappings, string javaType)
		{
			foreach (string m in mappings)
				if (m.Length > javaType.Length && m[javaType.Length] == ':' && m.StartsWith(javaType, StringComparison.Ordinal))
					return m.Substring(javaType.Length + 1);
			return null;
		}
	}
}
