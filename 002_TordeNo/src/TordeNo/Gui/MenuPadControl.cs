/*
 * Moves a selection highlight between menu options with the pad's direction keys and returns the
 * option confirmed with X. Two VectorInterpolators hold the highlight's center and size. Direction
 * presses retarget them toward the best option in that direction with a duration of 250, and
 * getMenuPadPosition turns their current values into a rectangle. update runs once per frame: it
 * applies any pending setSelectedOption request, handles pad input, then either advances the
 * animation or, once at rest, moves onto the nearest option. Option lists are read only up to the
 * first entry whose id is null.
 */
using Microsoft.Xna.Framework;
using Snippets;
using System.Collections.Generic;
using System.Linq;
using System;

namespace TordeNo.Gui
{
	public static class MenuPadControl
	{
		static VectorInterpolator vPos = new VectorInterpolator();
		static VectorInterpolator vSize = new VectorInterpolator();
		
		static string forcedOption = null;
		static bool forcedImmediateSet = false;
		
		public static RtMenuOption update(Pad pad, List<RtMenuOption> options)
		{
			// The request stays pending until an option with that id is in the list, so a request
			// for an id that is not present is retried on each frame.
			if (forcedOption != null)
			{
				RtMenuOption forced = getMenuOptionByName(options, forcedOption);
				if (forced != null)
				{
					vPos.setNewTarget(forced.vCenter, forcedImmediateSet ? 0 : 250);
					vSize.setNewTarget(forced.vSize, forcedImmediateSet ? 0 : 250);
					forcedOption = null;
				}
			}
			
			// A confirmation returns before the interpolators are advanced, so they do not move in
			// that frame.
			RtMenuOption outOpt = updatePad(pad, options);
			if (outOpt != null)
				return outOpt;
			
			// At rest, the highlight moves to the nearest option, but only if it is not already
			// centered on it. This keeps it on an option when the options move or the list
			// changes.
			if (vPos.isAtTarget())
			{
				RtMenuOption opt = getNearestMenuItem(vPos.currentPosition, options);
				if (opt != null)
				{
					Vector2 targetOption = opt.vCenter;
					if (vPos.currentPosition != targetOption)
					{
						vPos.setNewTarget(targetOption, 250);
						vSize.setNewTarget(opt.vSize, 250);
					}
				}
				
				return null;
			}
			
			vPos.update(g.tordeNoTime.milisThisFrame);
			vSize.update(g.tordeNoTime.milisThisFrame);
			return null;
		}
		
		static RtMenuOption getMenuOptionByName(List<RtMenuOption> options, string name)
		{
			for (int i = 0; i < options.Count(); i++)
			{
				if (options[i].id == name)
					return options[i];
			}
			return null;
		}

		static RtMenuOption updatePad(Pad pad, List<RtMenuOption> options)
		{
			RtMenuOption choosenOption;
			// The target is used rather than the current position, so repeated presses during an
			// animation step on from the destination. All four keys use this same pos, so when
			// several are pressed in one frame, the later check wins, for example Right over Left.
			Vector2 pos = vPos.getTarget();

			if (pad.buttonJustPressed(PadKey.Up))
			{
				choosenOption = findOptionInDirection(options, PadKey.Up, pos);
				retargetMovementIfPossible(choosenOption);
			}
			if (pad.buttonJustPressed(PadKey.Down))
			{
				choosenOption = findOptionInDirection(options, PadKey.Down, pos);
				retargetMovementIfPossible(choosenOption);
			}
			if (pad.buttonJustPressed(PadKey.Left))
			{
				choosenOption = findOptionInDirection(options, PadKey.Left, pos);
				retargetMovementIfPossible(choosenOption);
			}
			if (pad.buttonJustPressed(PadKey.Right))
			{
				choosenOption = findOptionInDirection(options, PadKey.Right, pos);
				retargetMovementIfPossible(choosenOption);
			}
			if (pad.buttonJustPressed(PadKey.X))
			{
				return getNearestMenuItem(vPos.getTarget(), options);
			}
			
			return null;
		}

		static RtMenuOption findOptionInDirection(List<RtMenuOption> options, PadKey dir, Vector2 pos, bool discard45degrees = true)
		{
			// The first pass keeps only options closer to the direction's axis than to the other
			// axis. If none qualifies, the recursive second pass accepts any option strictly on
			// that side. For example, from (100,100) pressing Right, (200,180) passes the first
			// pass but (150,200) does not. If (150,200) is the only option, the second pass
			// returns it.
			float minDelta = 0;
			int bestMatchPos = -1;
			
			for (int i = 0; i < options.Count(); i++)
			{
				RtMenuOption opt = options[i];
				if (opt.id == null) break;
				
				Vector2 optionCenter = opt.vCenter;
				if (dir == PadKey.Up && pos.Y <= optionCenter.Y) continue;
				if (dir == PadKey.Down && pos.Y >= optionCenter.Y) continue;
				if (dir == PadKey.Left && pos.X <= optionCenter.X) continue;
				if (dir == PadKey.Right && pos.X >= optionCenter.X) continue;
				
				if (discard45degrees)
				{
					if (
						   (dir == PadKey.Up || dir == PadKey.Down) 
						&& Math.Abs(pos.X - optionCenter.X) > Math.Abs(pos.Y - optionCenter.Y)) continue;
					if (
					    	(dir == PadKey.Left || dir == PadKey.Right)
					    && Math.Abs(pos.X - optionCenter.X) < Math.Abs(pos.Y - optionCenter.Y)) continue;
				}
				
				float delta = Vector2.Distance(pos, optionCenter);
				// The smallest Euclidean distance wins, and ties go to the earlier index.
				if (bestMatchPos == -1 || delta < minDelta)
				{
					bestMatchPos = i;
					minDelta = delta;
				}
			}

			if (bestMatchPos == -1)
			{
				if (!discard45degrees) return null;
				return findOptionInDirection(options, dir, pos, false);
			}
			
			return options[bestMatchPos];
		}

		static void retargetMovementIfPossible(RtMenuOption choosenOption)
		{
			if (choosenOption != null && choosenOption.vCenter != vPos.getTarget())
			{
				vPos.setNewTarget(choosenOption.vCenter, 250);
				vSize.setNewTarget(choosenOption.vSize, 250);
			}
		}

		static RtMenuOption getNearestMenuItem(Vector2 p, List<RtMenuOption> options)
		{
			int bestMatchPos = -1;
			float dist = 0;
			
			for (int i = 0; i < options.Count(); i++)
			{
				if (options[i].id == null) break;
				Vector2 optionCenter = options[i].vCenter;
				
				// The squared distance is enough for comparing options, so no square root is
				// taken.
				float currDist = 
						Tools.sqr(optionCenter.X - p.X) 
					    + Tools.sqr(optionCenter.Y - p.Y);
				
				if (bestMatchPos == -1 || currDist < dist)
				{
					dist = currDist;
					bestMatchPos = i;
				}
			}
			if (bestMatchPos == -1) return null;
			return options[bestMatchPos];
		}
		
		public static void setSelectedOption(string option, bool immediateSet = false)
		{
			// The request takes effect at the start of the next update.
			forcedOption = option;
			forcedImmediateSet = immediateSet;
		}
		
		public static Rectangle getMenuPadPosition()
		{
			// The rectangle is centered on the position. For example, center (200,100) and size
			// (80,40) give (160,80,80,40).
			return new Rectangle(
				(int)(vPos.currentPosition.X - vSize.currentPosition.X / 2),
				(int)(vPos.currentPosition.Y - vSize.currentPosition.Y / 2),
				(int)vSize.currentPosition.X, (int)vSize.currentPosition.Y
			);
		}
	}
}
