/*
 * Holds one atlas sprite: its rectangle, the atlas originalRect, its texture and a draw offset;
 * the texture is left out of XML serialization.
 */
namespace TordeNo {
    using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Graphics;
    using System.Xml.Serialization;

    public class DDSprite {

        public Rectangle rect;
        public Rectangle originalRect;
        [XmlIgnore]
        public Texture2D tex;

        public int offsetX;
        public int offsetY;
    }
}
