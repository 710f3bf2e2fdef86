using System;
using System.IO;
using System.Collections.Generic;
using System.Text;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Snippets
{
	/// <summary>
	/// KFont4: A font type 4 (KFONT4) drawing class. Allows to print text with characters as separate
	/// images. Each character can have different width (which is stored in the resource font file).
	/// The class works as a wrapper for a single texture (which has all the characters in a single frame)
	/// and supports all the drawing and options of the SpriteBatch.
	/// </summary>
	public class KFont4
	{
		#region Attributes
		//control:
		private Microsoft.Xna.Framework.Graphics.Texture2D fontTex;
		protected Dictionary<char, CharacterInfo> charDict = null;
		private TextTranslatorFunc textTranslator;
		public int spaceWidth = 8;
		public int interletterSpace;
		public float fixedFontSize = 12;
		public int maxTextWidth;
		public int CRsize = 8;	// in pixels
		
		//drawing info:
		protected int yCut;		//when drawing, cut this number of pixels at the top of each character

		Color defaultColor; //Color to use as default.
		Color actualPrintColor; //Color to use for actual printing
		float alphaValue;

		//using a StringBuilder will allow to reuse it and not create garbage
		StringBuilder sbPrintWork = new StringBuilder(4096);
		StringBuilder sbWidthWork = new StringBuilder(4096);

		//font info:
		private int fontHeight = 8;

		//scale factors // 1.0 is unscaled
		private Vector2 scale = new Vector2(1, 1);
		#endregion

		#region Work variables for withXXX aproach
		// These are to optimize the writing routines without passing many parameters.
		//color:
		bool WD_withColor = false;
		Color WD_color;

		//max width:
		bool WD_withMaxWidth = false;
		int WD_width = 0;

		//scale:
		bool WD_withScale = false;
		Vector2 WD_scale;
		#endregion

		#region public methods
		public delegate string TextTranslatorFunc(string str);

		public KFont4(int _yCut, int _maxWidth)
		{
			yCut = _yCut;
			maxTextWidth = _maxWidth;
		}
		

		//Set up help variables from a KMLTree, assuming the tree contains the appropriate data:
		private bool extractCharacterInformationFromFile(MemoryStream ms)
		{
			// The table is built locally and only assigned to the field at the end, so any early
			// return (false) leaves the previous table (or null) in place.
			Dictionary<char, CharacterInfo> charDict = new Dictionary<char, CharacterInfo>();

			//ms will probably be compressed if it has been read from a font file. However,
			//it could not be compressed if copied from an assets file:
			if (GZipTools.isCompressedStream(ms))
				ms = GZipTools.getDecompressedStream(ms, false);

			//now ms is surely decompressed:
			KMLTree kt = KMLTree.createKMLTree(ms);
			// Returning here leaves charDict unchanged, so print and getTextWidth return 0 if no
			// table was loaded before.
			if (kt == null) return false; //error!

			//get the charList subtree:
			KMLTree ktList = kt.getSubtree("charList");
			if (ktList == null) return false; //error!

			//get the list's char trees and iterate it:
			List<KMLTree> charTrees = ktList.findAll("char");
			foreach (KMLTree t in charTrees) {
				//make new character:
				int charCode = t.getInt("code", 0);
				string rectangle = t.getString("rect", "0 0 0 0");
				string shadowText = t.getString("shad", "0 0");

				CharacterInfo cinfo = new CharacterInfo();
				// The rect value must hold at least four space-separated numbers and shad at least
				// two; fewer throws IndexOutOfRangeException.
				string[] rectValues = rectangle.Split(new char[]{' '});

				cinfo.rect = new Microsoft.Xna.Framework.Rectangle();
				cinfo.rect.X = cpp.atoi(rectValues[0]);
				cinfo.rect.Y = cpp.atoi(rectValues[1]);
				cinfo.rect.Width = cpp.atoi(rectValues[2]);
				cinfo.rect.Height = cpp.atoi(rectValues[3]);
				rectValues = shadowText.Split(new char[]{' '});

				cinfo.shadowX1 = cpp.atoi(rectValues[0]);
				cinfo.shadowX2 = cpp.atoi(rectValues[1]);

				cinfo.deltaY = t.getInt("dy", 0);

				//add the character:
				charDict.Add((char)charCode, cinfo);
			}

			this.charDict = charDict;
			return true;
		}

		public bool loadDorrarenFont(string resourceName)
		{
			try {
				// Any exception while loading the texture is reported as false instead of being
				// thrown.
				fontTex = Tools.safeLoadTexture2D(resourceName);
				if (fontTex == null) return false;
			} catch { return false; }

			//read dorrarenFont file:
			string fileName = Path.ChangeExtension(resourceName, "fd4");
			// The character table is read from a file with the same name as the texture but with
			// the fd4 extension.
			MemoryStream ms = FileIO.readContentFile(fileName);
			return extractCharacterInformationFromFile(ms);
		}

		//Print coordinates are the upper left point of the first letter.
		public float print(SpriteBatch batch, float x, float y, string text)
		{
			return print(batch, x, y, text, PrintFlags.None);
		}

		public float print(SpriteBatch batch, float x, float y, StringBuilder text)
		{
			return print(batch, x, y, text, PrintFlags.None);
		}

		public float print(SpriteBatch batch, float x, float y, string text, PrintFlags printFlags)
		{
			// The translator runs before copying, so it sees and may replace the original string.
			if (textTranslator != null)
				text = textTranslator(text);
			// sbPrintWork is reused on every call, so this overload must not be reentered while a
			// print is still using it.
			sbPrintWork.Clear();
			sbPrintWork.Append(text);
			return print(batch, x, y, sbPrintWork, printFlags);
		}

		private int getIndexOfCR(StringBuilder sb, int startPos)
		{
			for (int inx = startPos; inx < sb.Length; inx++)
				if (sb[inx] == '\n')
					return inx;
	
			return -1;
		}

		public float print(SpriteBatch batch, float x, float y, StringBuilder text, PrintFlags printFlags)
		{
			float width;
			float maxWidth = 0;
		
			if (text == null) return 0;
			if (charDict == null) return 0;
		
			//select printing color:
			actualPrintColor = Color.White;
			if ((printFlags & PrintFlags.Colorize) > 0)
				actualPrintColor = defaultColor;
			// A pending withColor overrides both white and the default colour, and is used for
			// this print only.
			if (this.WD_withColor) {
				actualPrintColor = WD_color;
				this.WD_withColor = false;
				printFlags |= PrintFlags.Colorize;
			}

			//select alpha:
			if ((printFlags & PrintFlags.Alpha) > 0)
				actualPrintColor.A = (byte)(alphaValue * 255);

			//select scale:
			Vector2 escala;
			if ((printFlags & PrintFlags.Scale) > 0)
				escala = new Vector2(scale.X, scale.Y);
			else
				escala = Vector2.One;
			// A pending withScale replaces both the flag scale and Vector2.One, and is used for
			// this print only.
			if (this.WD_withScale) {
				this.WD_withScale = false;
				escala = WD_scale;
				printFlags |= PrintFlags.Scale;
			}

			int curIndex = 0;
			while (true) {
				// Each newline starts a new line CRsize * scale.Y pixels lower; with CRsize 8 and
				// scale 2 that is 16 pixels.
				int indexOfCR = this.getIndexOfCR(text, curIndex);
				if (indexOfCR == -1) {
					//draw last line (or only line):
					width = printLine(batch, x, y, text, curIndex, text.Length, printFlags, escala);
					if (width > maxWidth)
						maxWidth = width;
					break;
				}

				//partial draw:
				width = printLine(batch, x, y, text, curIndex, indexOfCR, printFlags, escala);
				if (width > maxWidth)
					maxWidth = width;
				curIndex = indexOfCR + 1;

				//next line:
				if (curIndex >= text.Length)
					break;
				y += this.CRsize * escala.Y;
			}
		
			// withMaxWidth applies to every line of this call and is cleared only when the whole
			// text has been printed.
			this.WD_withMaxWidth = false;
			return maxWidth;
		}

	
		private float printLine(SpriteBatch batch, float x, float y, StringBuilder text, int startIndex, int endIndex, PrintFlags printFlags, Vector2 escala)
		{
			int inx;
			int maxWIndex;
			float width;
			int maxWidth;
		
			//Calculate maximum width:
			float line_width = getTextWidth(text, startIndex, endIndex, printFlags, escala);

			// Only the X scale is reduced to fit, so the glyphs become narrower but not shorter.
			// With a line 200 wide and a limit of 150, scale.X is multiplied by 0.75.
			if (this.WD_withMaxWidth || line_width > this.maxTextWidth) {
				if (this.WD_withMaxWidth)
					maxWidth = WD_width;
				else
					maxWidth = this.maxTextWidth;

				//if the width is too large, reduce the scale:
				if (line_width > maxWidth) {
					printFlags |= PrintFlags.Scale;
				
					float result = maxWidth / line_width;
					escala.X *= result;
					// The width is measured again with the new scale so that centring and right
					// alignment use the reduced width.
					line_width = getTextWidth(text, startIndex, endIndex, printFlags, escala);
				}
			}

			// yCut moves the whole line up by that many pixels; it is not scaled.
			y -= this.yCut;
			if ((printFlags & PrintFlags.YCentered) != 0)
				y -= getFontHeight(escala) / 2;

			//centered printing:
			if ((printFlags & PrintFlags.Centered) != 0)
				x -= line_width / 2;
			else if ((printFlags & PrintFlags.RightAlign) != 0)
				x -= line_width;

			//alinear el texto si se necesita:
			width = 0;
			for (inx = startIndex; inx < endIndex; inx++) {
				char c = text[inx];
			
				// Control characters, including the newline, are skipped and take no width.
				if (c < 32)
					continue;
				else if (c == ' ') {	
					if ((printFlags & PrintFlags.FixedFont) != 0) 
						width += this.fixedFontSize * escala.X;
					else
						width += (this.spaceWidth * escala.X);
				} else {
					float charWidth = printCharacter(batch, c, x + width, y, escala, printFlags);
					width += charWidth;
				}
			}
			// The trailing interletter space after the last glyph is removed. For an empty line
			// this makes the width negative.
			width -= this.interletterSpace * escala.X;
			return width;
		}

		public float getTextWidth(string text, PrintFlags flags)
		{
			return getTextWidth(text, flags, this.scale);
		}

		public float getTextWidth(StringBuilder text, PrintFlags flags)
		{
			return getTextWidth(text, flags, this.scale);
		}

		public float getTextWidth(string text, PrintFlags flags, Vector2 scale)
		{
			sbWidthWork.Clear();
			sbWidthWork.Append(text);
			return getTextWidth(sbWidthWork, flags, scale);
		}

		public float getTextWidth(StringBuilder text, PrintFlags flags, Vector2 scale)
		{
			return getTextWidth(text, 0, text.Length, flags, scale);
		}

		/// <summary>
		/// This must follow the same per-character rules as printLine, or alignment and fitting
		/// will not match what is drawn.
		/// </summary>
		private float getTextWidth(StringBuilder text, int startIndex, int endIndex, PrintFlags flags, Vector2 scale)
		{
			int inx;
			float width;
			char c;
			Vector2 escala;
		
			if (text == null) return 0;
			if (charDict == null) return 0;
		
			//selected scale:
			if ((flags & PrintFlags.Scale) > 0)
				escala = new Vector2(scale.X, scale.Y);
			else
				escala = Vector2.One;
		
			width = 0;
			for (inx = startIndex; inx < endIndex; inx++) {
				c = text[inx];
			
				if (c < 32) 
					continue; 
				else if (c == ' ') {	
					if ((flags & PrintFlags.FixedFont) != 0)
						width += this.fixedFontSize * escala.X;
					else
						width += (this.spaceWidth * escala.X);
				} else
					width += this.getCharacterWidth(c, escala, flags);
			}
		
			// An empty range returns -interletterSpace * scale.X.
			width -= (this.interletterSpace * escala.X);
		
			return width;
		}

		//Calculate the maximum number of characters that will fit on the specified width.
		private int getFittingIndex(string text, int width, Vector2 textScale)
		{
			// Words are removed from the end one by one until the text fits. A single word that is
			// still too wide is returned whole instead of being broken.
			while (true) {
				float textW = this.getTextWidth(text, PrintFlags.Scale, textScale);
			
				if (textW <= width) {
					// The newline check runs only once the text fits, so a newline inside a long
					// line can be removed before it is found.
					int cr = text.IndexOf("\n");
					if (cr != -1) return cr;
					return text.Length;
				}
			
				// Only spaces are break points.
				int pos = text.LastIndexOf(' ');
			
				if (pos == -1)
					return text.Length; 
			
				text = text.Substring(0, pos);
			}
		}

		public string[] splitText(string text, int width, Vector2 textScale)
		{
			List<string>textList = new List<string>();
			//Prueba para que igual el texto se hace en varias líneas.
			while (true) {
				int index = this.getFittingIndex(text, width, textScale);
				// An index of 0 (empty text, or text that starts with a newline) ends the split,
				// so anything after it is dropped.
				if (index == 0)
					break;
			
				string cut = text.Substring(0, index);
				textList.Add(cut);
			
				if (index == text.Length)
					break;
				
				// index + 1 skips the separator at the cut, whether it is a space or a newline.
				text = text.Substring(index + 1);
			}

			return textList.ToArray();
		}
	
		public bool allCharactersPrintable(string str)
		{
			if (str == null)
				return false;
		
			for (int inx = 0; inx < str.Length; inx++) {
				// getCharacterInfo gives an empty record for a missing character, so the table is
				// asked directly.
				if (!charDict.ContainsKey(str[inx]))
					return false;
			}
		
			return true;
		}

		protected float getCharacterWidth(char c, Vector2 escala, PrintFlags printFlags)
		{
			CharacterInfo ci = this.getCharacterInfo(c);
			if (ci == null)
				return 0;

			return getCharacterWidth(ci, escala, printFlags);
		}

		/// <summary>
		/// The advance is the glyph width plus interletterSpace, minus the side deltas and the
		/// shadow margins. For width 10, interletter 1, shadow 1 and 1 and scale 1, that gives 9.
		/// </summary>
		protected float getCharacterWidth(CharacterInfo ch, Vector2 escala, PrintFlags printFlags)
		{
			float width = 0;
			width -= ch.leftDelta * escala.X;
			width -= ch.shadowX1 * escala.X;
			if ((printFlags & PrintFlags.FixedFont) != 0) 
				width += this.fixedFontSize * escala.X;
			else
				width += (ch.rect.Width + interletterSpace) * escala.X;
			width -= ch.rightDelta * escala.X;
			width -= ch.shadowX2	 * escala.X;
			return width;
		}

		protected float printCharacter(SpriteBatch batch, char c, float x, float y, Vector2 escala, PrintFlags printFlags)
		{
			CharacterInfo ci = this.getCharacterInfo(c);
			if (ci == null)
				return 0;

			return printCharacter(batch, ci, x, y, escala, printFlags);
		}

		public float printCharacter(SpriteBatch batch, CharacterInfo ch, float x, float y, Vector2 escala, PrintFlags printFlags)
		{
			float char_ajuste = 0;
			Vector2 position;
			position = new Vector2();
	
			char_ajuste -= ch.leftDelta * escala.X;
			char_ajuste -= ch.shadowX1 * escala.X;
			position.X = x + char_ajuste;
			// The 0.5 offset is added after scaling and is not scaled.
			position.Y = y + ch.deltaY * escala.Y + 0.5f;
	
			if ((printFlags & PrintFlags.FixedFont) != 0) {
				//center the character-image inside the blanck space in the fixed-font
				position.X += ((this.fixedFontSize * escala.X) - ((ch.rect.Width + this.interletterSpace) * escala.X))/2;
			} 
			
			batch.Draw(fontTex, position, ch.rect, actualPrintColor, 0, Vector2.Zero, escala, SpriteEffects.None, 0);

			//move the x coordinate:
			if ((printFlags & PrintFlags.FixedFont) != 0) 
				char_ajuste += this.fixedFontSize * escala.X;
			else
				char_ajuste += (ch.rect.Width + interletterSpace) * escala.X;

			char_ajuste -= ch.rightDelta * escala.X;
			char_ajuste -= ch.shadowX2 * escala.X;

			// This must match getCharacterWidth, or the measured and drawn widths will differ.
			return (char_ajuste);
		}

		//change the color before rendering:
		public KFont4 withColor(Color color) {
			this.WD_color = color;
			this.WD_withColor = true;
			return this;
		}

		public KFont4 withMaxWidth(int width) {
			this.WD_withMaxWidth = true;
			this.WD_width = width;
			return this;
		}

		public KFont4 withScale(float scale) {
			this.WD_withScale = true;
			this.WD_scale = new Vector2(scale, scale);
			return this;
		}

		public KFont4 withScale(Vector2 scale) {
			this.WD_withScale = true;
			this.WD_scale = scale;
			return this;
		}

		public void setDefaultColor(Color col) {defaultColor = col;}
		/// <summary>
		/// The value is clamped to the range 0 to 1.
		/// </summary>
		public void setAlpha(float _alphaValue) {
			alphaValue = _alphaValue;
			if (alphaValue < 0)
				alphaValue = 0;
			if (alphaValue > 1)
				alphaValue = 1;
		}

		public void setScale(float scaleX, float scaleY) {
			scale.X = scaleX;
			scale.Y = scaleY;
		}
		public void setScale(Vector2 vect) {scale = vect;}
		public Vector2 getScale() {return scale;}
		public void setScale(float _scale) {scale.X = scale.Y = _scale;}

		public void setTextTranslator(TextTranslatorFunc func) { textTranslator = func; }

		public int getFontHeight(Vector2 scale)
		{
			// The X scale is used for the height, and the result is truncated to an integer.
			return (int)(this.fontHeight * scale.X);
		}

		public int getFontHeight()
		{
			return this.getFontHeight(Vector2.One);
		}

		//if the specified character does not exist, return an empty one (all 0-values)
		public CharacterInfo getCharacterInfo(char ch)
		{
			CharacterInfo cinfo;
			// Throws if no font has been loaded, because charDict is still null then.
			bool result = charDict.TryGetValue(ch, out cinfo);
			if (!result)
				return new CharacterInfo();
			return cinfo;
		}

		/// <summary>
		/// Modify the deltas of the specified character.
		/// </summary>
		public void setCharacterDelta(char ch, int left, int right)
		{
			if (charDict == null)
				return;

			CharacterInfo ci = this.getCharacterInfo(ch);
			if (ci == null)
				return; //error!
			ci.leftDelta = left;
			ci.rightDelta = right;
		}
		#endregion
	}
}
