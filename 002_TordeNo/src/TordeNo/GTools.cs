/*
 * Helpers shared by game code: player-name checks, "x;y" parsing into a Vector2, case-insensitive
 * enum lookup, and conversion between pixel positions and grid cells sized by g.GrSz.
 * beginGameSpriteBatch opens g.guiSpriteBatch with defaults filled in and a scale of 800/guiWidth
 * by 480/guiHeight, and it swallows any exception from Begin. drawBackButton draws the back sprite
 * and registers a matching "back" hit area in one call.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;
namespace TordeNo
{
	static class GTools
	{
		/// <summary>
		/// Counts failed Begin calls for the whole process; it is never reset, so it only ever
		/// reaches 1 and 10 once.
		/// </summary>
		static int beginCrashCount;
		/// <summary>
		/// Case-sensitive: only the "user", "User", "player" and "Player" prefixes match, so
		/// "USER7" returns false while "User7" returns true.
		/// </summary>
		public static bool isUnsetPlayerName(string playerName)
		{
			if(string.IsNullOrEmpty(playerName))
			{
				return true;
			}
			if(playerName.StartsWith("user"))
			{
				return true;
			}
			if(playerName.StartsWith("User"))
			{
				return true;
			}
			if(playerName.StartsWith("player"))
			{
				return true;
			}
			if(playerName.StartsWith("Player"))
			{
				return true;
			}
			return false;
		}
		public static void rateGame(string appID = "")
		{
			g.activity.StartActivity(new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + g.androidPackageName)));
		}
		/// <summary>
		/// Uses ToUpper, so every capitalization of a PLAYER or USER prefix is rejected. Names that
		/// are only whitespace are rejected as well.
		/// </summary>
		public static bool isValidPlayerName(string playerName)
		{
			if(string.IsNullOrEmpty(playerName) ||
			   playerName.ToUpper().StartsWith("PLAYER") ||
			   playerName.ToUpper().StartsWith("USER") ||
			   playerName.Trim().Length <= 0)
			{
				return false;
			}
			return true;
		}
		/// <summary>
		/// Expects exactly one ';', as in "3.5;2". Any other number of parts, including an empty
		/// string, gives (0,0).
		/// </summary>
		public static Vector2 stringToVector2(string str)
		{
			string [] split = str.Split(';');
			if(split.Length != 2)
			{
				return new Vector2(0, 0);
			}
			else
			{
				return new Vector2(cpp.atof(split[0], 0), cpp.atof(split[1],0));
			}
		}
		/// <summary>
		/// ignoreCase is true, so "stone" and "Stone" resolve alike. Enum.Parse throws on a name
		/// that is not defined.
		/// </summary>
		public static object getEnumValueFromString(System.Type enumType, string name)
		{
			return System.Enum.Parse(enumType, name, true);
		}
		
		/// <summary>
		/// The cast truncates toward zero before the conversion, so -0.5 becomes 0.
		/// </summary>
		public static Point realPositionToCellPosition(Vector2 pos)
		{
			return realPositionToCellPosition((int)pos.X, (int)pos.Y);
		}
		public static Point realPositionToCellPosition(Point pos)
		{
			return realPositionToCellPosition(pos.X, pos.Y);
		}
		
		/// <summary>
		/// Integer division truncates toward zero, so a negative x is pulled down one cell when it
		/// is not an exact multiple. With GrSz 32, x=-5 gives 0 and then -1, while x=-32 stays -1.
		/// Y gets no such step, so y=-5 maps to row 0.
		/// </summary>
		public static Point realPositionToCellPosition(int x, int y)
		{
			Point retu = new Point();
			retu.X = x / g.GrSz;
			retu.Y = y / g.GrSz;
			if(x < 0 && x % g.GrSz != 0)
			{
				--retu.X;
			}
			return retu;
		}
		/// <summary>
		/// Returns the cell's top-left pixel, which reverses realPositionToCellPosition for
		/// positions on exact cell boundaries.
		/// </summary>
		public static Point cellPositionToRealPosition(Point pos)
		{
			return new Point() { X = pos.X * g.GrSz, Y = pos.Y * g.GrSz };
		}
		public static Point cellPositionToRealPosition(int x, int y)
		{
			return new Point() { X = x * g.GrSz, Y = y * g.GrSz };
		}
		
		public static void beginGameSpriteBatch(SpriteSortMode sortMode = SpriteSortMode.Deferred, BlendState blendState = null, SamplerState samplerState = null, DepthStencilState depthStencilState = null, RasterizerState rasterizerState = null)
		{
			Matrix matr = Matrix.Identity;
			matr *= Matrix.CreateScale(new Vector3(800f / g.guiWidth, 480f / g.guiHeight, 1));
			
			if(blendState == null)
			{
				blendState = BlendState.NonPremultiplied;
			}
			if(samplerState == null)
			{
				samplerState = SamplerState.LinearClamp;
			}
			if(depthStencilState == null)
			{
				depthStencilState = DepthStencilState.None;
			}
			if(rasterizerState == null)
			{
				rasterizerState = RasterizerState.CullNone;
			}
			try
			{
				g.guiSpriteBatch.Begin(sortMode, blendState, samplerState, depthStencilState,
				                       rasterizerState, null, matr);
			}
			catch(System.Exception e)
			{
				beginCrashCount += 1;
				// Only the first and tenth failures are reported; every other failure is dropped
				// silently and the batch stays unopened.
				if(beginCrashCount == 10 || beginCrashCount == 1)
				{
					string str = string.Format("Crashed BeginGuiSpriteBatch. Crash count={0}", beginCrashCount);
					CrashReportHelper.reportUnhandledException(e, str, null);
				}
			}
		}
		
		public static void drawBackButton(int x, int y)
		{
			Vector2 pos = new Vector2(x, y);
			g.guiSpriteBatch.Draw(GUIGfx.tex, pos, GUIGfx.backBtn, Color.White);
			// The 88x64 hit area is placed at the same x,y as the sprite, so the two must stay
			// aligned if the art changes.
			TordeNo.Gui.InvisibleButton.place("back", new Rectangle(x, y, 88, 64), false);
		}
	}
}
