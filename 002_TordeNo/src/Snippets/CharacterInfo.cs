/*
 * Plain data holder that pairs a Rectangle with five integer offsets; the debugger displays each
 * instance by its rect.
 */
using System.Diagnostics;
using Microsoft.Xna.Framework;

namespace Snippets
{
    [DebuggerDisplay("{rect}")]
    public class CharacterInfo
    {
        public Rectangle rect;
        public int deltaY;
        public int shadowX1;
        public int shadowX2;
        public int leftDelta;
        public int rightDelta;
    }
}
