/*
 * Turns XNA vectors and matrices into single strings of space-separated numbers and stores them
 * through KMLWriter.writeProperty under the given key, formatting every number with cpp.culture.
 * The order and the single-space separators are what the KMLReaderXnaImprovements methods split on
 * and count.
 */
using Microsoft.Xna.Framework;

namespace Snippets
{
	//Some methods to improve the XNA Framework Structures capabilities to be serialized to
	//the KML format.
	public static class KMLWriterXnaImprovements
	{
		public static void writeProperty(this KMLWriter writer, string key, Vector2 vect)
		{
			string text = string.Format(cpp.culture, "{0} {1}", vect.X, vect.Y);
			writer.writeProperty(key, text);
		}

		public static void writeProperty(this KMLWriter writer, string key, Vector3 vect)
		{
			string text = string.Format(cpp.culture, "{0} {1} {2}", vect.X, vect.Y, vect.Z);
			writer.writeProperty(key, text);
		}

		public static void writeProperty(this KMLWriter writer, string key, Matrix mat)
		{
			// Values are written row by row, M11 through M44, each followed by one space except
			// the last, so the string splits into exactly sixteen parts with no trailing empty
			// one.
			string text = "";
			text += string.Format(cpp.culture, "{0} ", mat.M11);
			text += string.Format(cpp.culture, "{0} ", mat.M12);
			text += string.Format(cpp.culture, "{0} ", mat.M13);
			text += string.Format(cpp.culture, "{0} ", mat.M14);

			text += string.Format(cpp.culture, "{0} ", mat.M21);
			text += string.Format(cpp.culture, "{0} ", mat.M22);
			text += string.Format(cpp.culture, "{0} ", mat.M23);
			text += string.Format(cpp.culture, "{0} ", mat.M24);

			text += string.Format(cpp.culture, "{0} ", mat.M31);
			text += string.Format(cpp.culture, "{0} ", mat.M32);
			text += string.Format(cpp.culture, "{0} ", mat.M33);
			text += string.Format(cpp.culture, "{0} ", mat.M34);

			text += string.Format(cpp.culture, "{0} ", mat.M41);
			text += string.Format(cpp.culture, "{0} ", mat.M42);
			text += string.Format(cpp.culture, "{0} ", mat.M43);
			text += string.Format(cpp.culture, "{0}", mat.M44);
			
			writer.writeProperty(key, text);
		}

	}
}
