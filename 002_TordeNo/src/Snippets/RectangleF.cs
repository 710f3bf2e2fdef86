/*
 * A float rectangle stored as origin and size, with edge and centre values derived on read. For
 * X=10, Y=20, Width=30 and Height=40, x2 is 40, y2 is 60 and the centre is (25, 40).
 */
using System.Diagnostics;
using Microsoft.Xna.Framework;
using System.Runtime.CompilerServices;

namespace Snippets
{
	[DebuggerDisplay("x1={x1} x2={x2} y1={y1} y2={y2}")]
	public struct RectangleF
	{
		public float X;
		public float Y;
		public float Width;
		public float Height;

		public RectangleF(float x, float y, float width, float height)
		{
			this.X = x;
			this.Y = y;
			this.Width = width;
			this.Height = height;
		}

		public float x1
		{
			get { return this.X; }
		}

		public float y1
		{
			get { return this.Y; }
		}

		public float x2
		{
			get { return this.X + Width; }
		}

		public float y2
		{
			get { return this.Y + Height; }
		}

		public float centerX {
			get {
				return X + Width * .5f;
			}
		}

		public float centerY {
			get {
				return Y + Height * .5f;
			}
		}
	}
}
