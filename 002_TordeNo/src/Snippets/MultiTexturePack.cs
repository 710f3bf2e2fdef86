/*
 * Groups several texture packs so a sprite name can be resolved without knowing which pack holds
 * it. addTexturePack builds and initializes each pack at once, so its atlas is read when it is
 * added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Snippets {
	/************************************************************************/
	public class MultiTexturePack {
		protected List<AtlasInfo>	spriteArray = new List<AtlasInfo>();

		/*******************************************************************/
		protected List<TexturePack> texturePackList = new List<TexturePack>();

		/*******************************************************************/
		public MultiTexturePack() {
		}

		public void addTexturePack(string fn) {
			TexturePack tp = new TexturePack();
			tp.initialize(fn);
			texturePackList.Add(tp);
		}

		/*******************************************************************/
		public AtlasInfo getAtlasInfoByName (string name) {
			// Packs are searched in the order they were added, so a name found in an earlier pack
			// hides the same name in later ones; null means no pack has it.
			for(int i=0; i<texturePackList.Count(); i++) {
				AtlasInfo ai = texturePackList[i].getAtlasInfoByName(name);
				if(ai!=null)
					return ai;
			}
			return null;
		}

	}
}
