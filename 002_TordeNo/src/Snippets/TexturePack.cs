using System;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Linq;
using System.Xml.Linq;
using System.Collections.Generic;
using System.Text;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Snippets {
	/************************************************************************/
	[DebuggerDisplay("{name} {rect}")]
	public class AtlasInfo {
		public TexturePack	texturePack;
		public string		name;
		public Rectangle	rect;
		public Rectangle	originalRect;
	}

	/************************************************************************/
	public class TexturePack {
		/// <summary>
		/// This stays null until initialize runs, and the lookups below need it set.
		/// </summary>
		private AtlasInfo[]	spriteArray = null;
		public Texture2D tex = null;

		/*******************************************************************/
		public TexturePack() {
		}

		/// <summary>
		/// A call with only fn binds to the one-argument constructor below, so a texture is loaded
		/// only when texFn is passed.
		/// </summary>
		public TexturePack(string fn, string texFn=null) {
			initialize(fn, texFn);
		}

		public TexturePack(string fn) {
			initialize(fn);
		}


		/*******************************************************************/
		public void initialize (string fn, string texFn) {
			initialize(fn);
			// When texFn is null, tex is left unchanged.
			if(texFn!=null)
				tex = Tools.safeLoadTexture2D(texFn);
		}

		public void initialize(string fn) {

			List<AtlasInfo> spriteList = new List<AtlasInfo>();
			try {
				// fn must name a content file. A missing file is turned into an exception so it
				// takes the same fatal-error path as a parse failure.
				MemoryStream ms = FileIO.readContentFile(fn);
				if(ms==null) {
					throw new FileNotFoundException(fn);
				}
				
				byte[] bytes = ms.ToArray();
				String s = Encoding.UTF8.GetString(bytes, 0, bytes.Length);
				
				XDocument mydocument = XDocument.Parse(s);
				
				// Only sprite elements inside a TextureAtlas element are read, at any depth.
				IEnumerable<XElement> atlas = mydocument.Descendants("TextureAtlas");
				IEnumerable<XElement> sprites = atlas.Descendants("sprite");

				AtlasInfo spriteProperties;

				foreach(XElement sprite in sprites) {
					spriteProperties = new AtlasInfo();
					spriteProperties.texturePack = this;
					// The n, x, y, w and h attributes are required. If one is absent, Attribute
					// returns null, the Value access throws, and the whole load ends.
					spriteProperties.name = sprite.Attribute("n").Value;	// String is used as a XML attribute for containing the name of the information.

					spriteProperties.rect = new Rectangle();	// String is used as a XML attribute for containing the x value of the information.
					spriteProperties.rect.X = cpp.atoi(sprite.Attribute("x").Value);
					spriteProperties.rect.Y = cpp.atoi(sprite.Attribute("y").Value);		// String  Used as a XML attribute for containing the y value of the information.
					spriteProperties.rect.Width = cpp.atoi(sprite.Attribute("w").Value);	// String is Used as a XML attribute for containing the width value of the information.
					spriteProperties.rect.Height = cpp.atoi(sprite.Attribute("h").Value);	// String is Used as a XML attribute for containing the height value of the information.

					spriteProperties.originalRect = new Rectangle();	// String is used as a XML attribute for containing the unTrimmed X value of the information.
					// Only oX is checked, so when it is present, oY, oW and oH must be present
					// too.
					if(sprite.Attribute("oX")!=null) {
						spriteProperties.originalRect.X = cpp.atoi(sprite.Attribute("oX").Value);
						spriteProperties.originalRect.Y = cpp.atoi(sprite.Attribute("oY").Value);		// String used as a XML attribute for containing the unTrimmed Y value of the information.
						spriteProperties.originalRect.Width = cpp.atoi(sprite.Attribute("oW").Value);	// String is used as a XML attribute for containing the unTrimmed width value of the information.
						spriteProperties.originalRect.Height = cpp.atoi(sprite.Attribute("oH").Value);	// String is used as a XML attribute for containing the unTrimmed height value of the information.
					} else {
						// Without trim data, the original rect is the sprite's own size at the
						// origin. For example, w=40 h=20 gives (0,0,40,20).
						spriteProperties.originalRect = new Rectangle(0, 0, spriteProperties.rect.Width, spriteProperties.rect.Height);
					}
					spriteList.Add(spriteProperties);
				}
			} catch(Exception e) {
				Tools.fatalError("Error loading " + fn + ":\n" + CrashReportHelper.getStackTrace(e), null);
			}
			// If fatalError returns, the sprites parsed before the error are kept. Each call
			// replaces the earlier array.
			spriteArray = spriteList.ToArray();
		}

		/*******************************************************************/
		public Rectangle getSpriteRectangleByName (string name) {
			foreach(AtlasInfo s in spriteArray) {
				// Names are matched with culture-sensitive CompareTo, and the first match in file
				// order wins.
				if(s.name.CompareTo(name)==0) {
					return s.rect;
				}
			}
			// An unknown name yields an all-zero rectangle rather than an error.
			return new Rectangle();
		}

		/*******************************************************************/
		public AtlasInfo getAtlasInfoByName (string name) {
			foreach(AtlasInfo s in spriteArray) {
				if(s.name.CompareTo(name)==0) {
					return s;
				}
			}
			return null;
		}

		/*******************************************************************/
		public AtlasInfo getAtlasInfoByIndex (int index) {
			// An out-of-range index returns null instead of throwing.
			if(index<0 || index>=spriteArray.Length) {
				return null;
			}
			return spriteArray[index];
		}

		/*******************************************************************/
		public int getNumSprites () {
			return spriteArray.Length;
		}
		
	}
}
