/*
 * Parses space-separated number lists from KML text back into XNA vectors and matrices, as
 * extension methods on KMLTree and KMLReader. Each method takes one string, splits it on single
 * spaces and converts each part with cpp.atof, passing 0 as its second argument. Vector3 parsing,
 * shared by getVector3 and readVector3, falls back to a default when the part count is wrong,
 * while readVector2 and readMatrix throw instead.
 */
using System;
using Microsoft.Xna.Framework;
using System.Linq;

namespace Snippets
{
	//Some methods to improve the XNA Framework Structures capabilities to be serialized and deserialized
	//from the KML format.
	public static class KMLReaderXnaImprovements
	{
		/// <summary>
		/// The value needs exactly three parts: "1 2 3" gives (1, 2, 3), but "1  2 3" with a double
		/// space splits into four parts, one of them empty, and returns defaultValue.
		/// </summary>
		static Vector3 vec3FromString(string value, Vector3 defaultValue)
		{
			string[] vect = value.Split(new char[]{' '});
			if (vect == null)
				return defaultValue;
			
			if (vect.Count() != 3)
				return defaultValue;
		
			return new Vector3(
				cpp.atof(vect[0], 0),
				cpp.atof(vect[1], 0),
				cpp.atof(vect[2], 0)
				);
		}

		public static Vector3 getVector3(this KMLTree tree, string propName, Vector3 defaultValue)
		{
			//read text value
			string value = tree.getString(propName, null);
			// A missing property returns defaultValue without any parsing.
			if (value == null)
				return defaultValue;

			return vec3FromString(value, defaultValue);
		}
	

		public static Vector2 readVector2(this KMLReader reader)
		{
			string value = reader.readString();
			
			// The two parts are separated by a space, as writeProperty writes them.
			string[] vect = value.Split(new char[]{' '});
			if (vect == null)
				throw new Exception("Error reading Vector2 " + value);
			
			if (vect.Count() != 2)
				throw new Exception("Error reading Vector2 " + value);

			return new Vector2(
				cpp.atof(vect[0], 0),
				cpp.atof(vect[1], 0)
			);
		}

		public static Vector3 readVector3(this KMLReader reader)
		{
			string value = reader.readString();

			// A badly formed value yields Vector3.Zero here rather than an exception.
			return vec3FromString(value, Vector3.Zero);
		}

		public static Matrix readMatrix(this KMLReader reader)
		{
			Matrix m;
			m = new Matrix();
			
			string value = reader.readString();

			string[] vect = value.Split(new char[]{' '});
			if (vect == null)
				throw new Exception("Error reading Matrix " + value);
			
			if (vect.Count() != 16)
				throw new Exception("Error reading Matrix " + value);

			// The sixteen parts fill the matrix row by row: parts 0 to 3 go to M11 to M14, parts 4
			// to 7 to the second row, and so on.
			m.M11 = cpp.atof(vect[0], 0);
			m.M12 = cpp.atof(vect[1], 0);
			m.M13 = cpp.atof(vect[2], 0);
			m.M14 = cpp.atof(vect[3], 0);

			m.M21 = cpp.atof(vect[4], 0);
			m.M22 = cpp.atof(vect[5], 0);
			m.M23 = cpp.atof(vect[6], 0);
			m.M24 = cpp.atof(vect[7], 0);

			m.M31 = cpp.atof(vect[8], 0);
			m.M32 = cpp.atof(vect[9], 0);
			m.M33 = cpp.atof(vect[10], 0);
			m.M34 = cpp.atof(vect[11], 0);

			m.M41 = cpp.atof(vect[12], 0);
			m.M42 = cpp.atof(vect[13], 0);
			m.M43 = cpp.atof(vect[14], 0);
			m.M44 = cpp.atof(vect[15], 0);

			return m;
		}
	}
}
