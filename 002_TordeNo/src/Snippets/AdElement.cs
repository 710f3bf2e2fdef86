/*
 * Holds one ad entry (id, media path, link) and loads its image into a texture, trying a bundled
 * copy under Content/builtInAds before the local file at the media path. The public loadImage
 * picks the source and the private overload reads it and swaps the texture. tex stays on the
 * object until unloadImage disposes it.
 */
using System;
using System.Diagnostics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.IO;

namespace Snippets {
	/************************************************************************/
	[DebuggerDisplay("{gameID} {gameLink}")]
	public class AdElement {
		public int gameID = -1;
		public string mediaFile = "";
		public string gameLink = "";
		public Texture2D tex = null;
		private bool loadingImage = false;

		/*******************************************************************/
		public string mediaFileOnContent {
			get {
				string s = mediaFile;

				// Only the file name after the last slash is kept, so "ads/icons/game.png" maps to
				// "Content/builtInAds/game.png"; a path with no slash is used whole.
				int lastSlashIndex = s.LastIndexOf('/');
				if(lastSlashIndex!=-1) {
					s = s.Substring(lastSlashIndex+1);
				}

				return string.Format("Content/builtInAds/{0}",s);
			}
		}

		/*******************************************************************/
		public bool loadImage () {
			if(loadingImage)
				return false;
			// The bundled copy is checked first, so when both exist the local file at mediaFile is
			// never read.
			if(FileIO.contentFileExists(mediaFileOnContent)) {
				return loadImage(mediaFileOnContent);
			} else if(FileIO.localFileExists(mediaFile)) {
				return loadImage(mediaFile);
			}
			return false;
		}

		/*******************************************************************/
		bool loadImage (string fn) {
			MemoryStream ms;
			if(fn.StartsWith("Content/")) {
				ms = FileIO.readContentFile(fn); // note that if fn starts with Content/, we *must* use readContentFile
			} else {
				ms = FileIO.readLocalFile(fn);
			}
			// A failed read returns before unloadImage, so the previous texture stays in place.
			if(ms==null)
				return false;
			// The old texture is disposed before the new one is assigned, so reloading does not
			// keep two textures alive.
			unloadImage();
			tex = Tools.safeLoadFromStream(ms);
			return true;
		}

		/*******************************************************************/
		public void unloadImage () {
			if(tex!=null) {
				tex.Dispose();
				tex = null;
			}
		}

		/*******************************************************************/
		public bool isTextureFileAvailable () {
			// Applies the same two checks as loadImage, in the same order, without reading the
			// file.
			if(FileIO.contentFileExists(mediaFileOnContent)) {
				return true;
			} else if(FileIO.localFileExists(mediaFile)) {
				return true;
			}
			return false;
		}

		/*******************************************************************/
		// check outside loadImage to avoid string creation and concatenation at each iteration
		public bool checkMediaExists () {
			if(FileIO.contentFileExists(mediaFileOnContent)) {
				return true;
			} else if(FileIO.localFileExists(mediaFile)) {
				return true;
			}
			return false;
		}
	}
}
