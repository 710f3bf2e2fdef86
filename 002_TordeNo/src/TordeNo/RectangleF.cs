/*
 * Float rectangle stored as an origin plus a size, with read-only edge and centre properties
 * derived from those four fields.
 */
using System.Diagnostics;
using Microsoft.Xna.Framework;

namespace TordeNo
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

        /// <summary>
        /// Right edge is origin plus width: X 10 and Width 30 give 40. y2 does the same vertically.
        /// </summary>
        public float x2
        {
            get { return this.X + this.Width; }
        }

        public float y2
        {
            get { return this.Y + this.Height; }
        }

        /// <summary>
        /// Midpoint: X 10 and Width 30 give 25.
        /// </summary>
        public float centerX
        {
            get { return this.X + this.Width*0.5f; }
        }

        public float centerY
        {
            get { return this.Y + this.Height * 0.5f; }
        }
    }
}
