/*
 * Builds a GUI each frame as one flat list of GuiElements, with containers nested through push and
 * pop marks in that same list. startDraw moves last frame's items to prevMenu, clears the list and
 * pushes a root container. Callers then push containers and add items, draw renders them in list
 * order, and RtUpdate hit-tests this frame's taps against them. Container rectangles are stored
 * with their parent's offset already added, so positions are absolute. searchPreviousItemByID lets
 * an element find its entry from the previous frame by ID.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;
using Microsoft.Xna.Framework.Input.Touch;

namespace TordeNo.Gui2
{	
	public abstract class GuiElement
	{
		public string elementID;
		public Rectangle rect;

		public abstract void draw(SpriteBatch batch);
		public virtual void update() {}
		public virtual void onMouseOver() {}		
	}

	internal class Container : GuiElement
	{		
		public bool debugDraw = false;
		public override void draw(SpriteBatch batch)
		{
			if (debugDraw)
				RectangleDrawer.draw(batch, new Rectangle(rect.X, rect.Y, rect.Width, rect.Height), new Color(255, 0, 255, 128));
		}

		public int Width
		{
			get { return rect.Width; }
		}	

		public int Height
		{
			get { return rect.Height; }
		}		
	}

	internal class MenuItems
	{
		public List<GuiElement> itemList = new List<GuiElement>();
		
		public void Clear()
		{
			itemList.Clear();
		}

		public void Add(GuiElement elem)
		{
			itemList.Add(elem);
		}
	}

	static class Menu
	{
		static MenuItems currentMenu = new MenuItems();
		static MenuItems prevMenu = new MenuItems();
		
		internal static SpriteBatch currentBatch = null;

		public static Container startDraw(
			SpriteBatch batch, 
			int x = 0, int y = 0, int guiWidth = -1, int guiHeight = -1)
		{
			currentBatch = batch;

			// -1 means the size comes from g.guiWidth or g.guiHeight.
			if (guiWidth == -1) guiWidth = g.guiWidth;
			if (guiHeight == -1) guiHeight = g.guiHeight;

			// do a copy previous world
			prevMenu.Clear();
			// References are copied into a separate list, so clearing currentMenu leaves the
			// previous frame's elements reachable.
			foreach (GuiElement elem in currentMenu.itemList)
				prevMenu.Add(elem);

			currentMenu.Clear();
			return pushContainer(new Rectangle(x, y, guiWidth, guiHeight));
		}

		public static MenuItems getCurrentMenuItems()
		{
			return currentMenu;
		}

		/// <summary>
		/// The most recently added Container that no pop mark has closed is the current one; with
		/// none, an empty rectangle at (0,0) is returned.
		/// </summary>
		public static Rectangle getCurrentContainerRect()
		{
			int pops = 0;
			// Example: with items [root, A, pop], the backward scan sees the pop mark (pops=1),
			// then A consumes it (pops=0), and root is returned.
			for (int i = currentMenu.itemList.Count() - 1; i >= 0; i--)
			{
				if (currentMenu.itemList[i] is Container)
				{
					Rectangle rect = (currentMenu.itemList[i] as Container).rect;
					// Any container with both width and height equal to -1 counts as a pop mark.
					if (rect.Width == -1 && rect.Height == -1)
						pops++;
					else if (pops > 0)
						pops--;
					else
						return rect;
				}
			}
			return new Rectangle();
		}

		public static Container pushContainer(Rectangle containerRect, bool debugDraw = false)
		{
			Rectangle rectPrev = getCurrentContainerRect();

			Container container = new Container();
			container.rect = containerRect;
			// The rectangle is relative to the current container. For example, a parent at (10,20)
			// and a pushed (5,5,100,50) give a stored (15,25,100,50). A pop mark is offset as
			// well, but its size stays -1, so it is still recognized.
			container.rect.X += rectPrev.X;
			container.rect.Y += rectPrev.Y;
			container.debugDraw = debugDraw;
			currentMenu.Add(container);
			return container;
		}

		public static void popContainer()
		{
			// Rather than removing, a sentinel container of size (-1,-1) is pushed; it closes the
			// current container, so the enclosing one is current again for later pushes.
			pushContainer(new Rectangle(-1, -1, -1, -1));
		}

		public static GuiElement searchPreviousItemByID(string id)
		{
			foreach (GuiElement elem in prevMenu.itemList)
				if (elem.elementID == id)
					return elem;

			return null;
		}

		public static void addMenuItem(GuiElement item)
		{
			currentMenu.Add(item);
		}

		public static void draw()
		{
            foreach (GuiElement elem in currentMenu.itemList)
                elem.draw(currentBatch);
		}

		static string scanItemListForPosition(float x, float y)
		{
			foreach (GuiElement elem in currentMenu.itemList)
			{
				// Containers and elements without an ID never match. The edges are inclusive, and
				// the first match in list order wins, even though later items are drawn on top.
				if (elem is Container) continue;
				if (string.IsNullOrEmpty(elem.elementID)) continue;
				if (x < elem.rect.X) continue;
				if (y < elem.rect.Y) continue;
				if (x > elem.rect.X + elem.rect.Width) continue;
				if (y > elem.rect.Y + elem.rect.Height) continue;
				return elem.elementID;
			}

			return null;
		}
		
		public static bool RtUpdate(out string choosenOption)
		{
			choosenOption = null;
			
			// Only taps count, and the first tap that hits an element decides the result. Tap
			// positions are in GUI space from GestureManager, so element rectangles must be in
			// that same space.
			foreach (GestureSample gs in GestureManager.gestureList)
			{
				if (gs.GestureType != GestureType.Tap)
					continue;
				
				string res = scanItemListForPosition(gs.Position.X, gs.Position.Y);
				if (res != null)
				{
					choosenOption = res;
					return true;
				}
			}
			
			return false;
		}		
	}
}
