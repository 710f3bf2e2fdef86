/*
 * Collects each frame's touch gestures with their coordinates mapped from screen space into GUI
 * space, and keeps the latest raw touch state. Update clears gestureList and drains the TouchPanel
 * queue, so the list holds only the gestures read in that frame, and code reading it must run
 * after Update in the same frame. setGUITransformationParameters, or a forced offset, sets one
 * shared transform that screenPositionToGUI, screenRectToGUI and the gesture conversion all use.
 * An exception during Update is swallowed, which can leave the list only partly filled for that
 * frame.
 */
using System.Collections.Generic;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;

namespace Snippets
{
	static class GestureManager
	{
		static TouchCollection currentTouchState;

		public static List<GestureSample> gestureList = new List<GestureSample>();

        public static void setupOffsetWindowsPhone(string screenType, int majorVersion)
        {
        }

        static Vector2 guiTransformPosition = Vector2.Zero;
		static Vector2 guiTransformZoom = Vector2.One;
        static Vector2 forcedGuiOffset = Vector2.Zero;
        static int extraYOffset = 0;           

        /// <summary>
        /// A nonzero forced offset replaces the start position, but the zoom given here still
        /// applies. The forced offset must be set before this call to take effect.
        /// </summary>
        public static void setGUITransformationParameters(int startX, int startY, float zoomX, float zoomY)
		{
            guiTransformPosition = new Vector2(startX, startY);
            guiTransformZoom = new Vector2(zoomX, zoomY);
            if (forcedGuiOffset != Vector2.Zero) 
                guiTransformPosition = forcedGuiOffset;
		}

        public static void setForcedGUITransformOffset(Vector2 offset)
        {
            forcedGuiOffset = offset;
        }

        /// <summary>
        /// The start position is subtracted before scaling. For example, with start (100,50) and
        /// zoom (0.5,0.5), screen point (300,250) becomes ((300-100)*0.5, (250-50)*0.5) =
        /// (100,100).
        /// </summary>
        public static Vector2 screenPositionToGUI(Vector2 screenPos)
        {
            return new Vector2(
                (screenPos.X - guiTransformPosition.X) * guiTransformZoom.X,
                (screenPos.Y - guiTransformPosition.Y) * guiTransformZoom.Y);
        }

        /// <summary>
        /// Both corners are mapped, and the size comes from their difference, truncated to int. For
        /// example, with start (100,50) and zoom 0.5, rect (100,50,200,100) becomes (0,0,100,50).
        /// </summary>
        public static Rectangle screenRectToGUI(Rectangle rect)
        {
            Vector2 pos1 = screenPositionToGUI(new Vector2(rect.X, rect.Y));
            Vector2 pos2 = screenPositionToGUI(new Vector2(rect.X + rect.Width, rect.Y + rect.Height));
            int x = (int)pos1.X;
            int y = (int)pos1.Y;
            int w = (int)(pos2.X - pos1.X);
            int h = (int)(pos2.Y - pos1.Y);
            return new Rectangle(x, y, w, h);
        }

        /// <summary>
        /// Deltas are differences between two positions, so the start offset cancels out and only
        /// the zoom applies.
        /// </summary>
        static Vector2 screenDeltaToGame(Vector2 screenDelta)
        {
            return new Vector2(
                screenDelta.X * guiTransformZoom.X,
                screenDelta.Y * guiTransformZoom.Y);
        }

		/// <summary>
		/// Queued gestures are read and thrown away without conversion, so the next Update does not
		/// see them.
		/// </summary>
		public static void ClearGestures()
		{
			while (TouchPanel.IsGestureAvailable)
				TouchPanel.ReadGesture();
		}

		static void receiveTouchPanelGestures()
		{
			while (TouchPanel.IsGestureAvailable)
			{		
				GestureSample gestureSample = TouchPanel.ReadGesture();

				// GestureSample is rebuilt because its fields are read-only. Position and Position2
				// get the GUI transform and the Y offset; Delta/Delta2 get the zoom.
				gestureSample = new GestureSample(
					gestureSample.GestureType, 
					gestureSample.Timestamp, 
                    screenPositionToGUI(gestureSample.Position) + new Vector2(0, extraYOffset), 
                    screenPositionToGUI(gestureSample.Position2) + new Vector2(0, extraYOffset), 
					screenDeltaToGame(gestureSample.Delta), 
					screenDeltaToGame(gestureSample.Delta2));

				gestureList.Add(gestureSample);
			}
		}

		static void updateForTouchControl()
		{
			receiveTouchPanelGestures();
			currentTouchState = TouchPanel.GetState();
		}

        public static void Update(TordeNoTime gt)
		{
			try {
				// The list is cleared before reading, so gestures from the previous frame do not
				// survive even when reading throws.
				gestureList.Clear();
				updateForTouchControl();
			} catch {}
		}

		public static TouchCollection getTouchState()
		{
			return currentTouchState;
		}
	}
}
