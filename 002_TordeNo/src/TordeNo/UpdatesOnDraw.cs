/*
 * Restores broken stone cells. Each call scans every cell, advances the frame counter of each
 * BrokenStone cell, and at the end of the reappear animation turns it back into Stone. When that
 * happens, it kills the player or any enemy occupying that cell.
 */
using System;
using System.Linq;

using Microsoft.Xna.Framework;

namespace TordeNo
{
	static class UpdatesOnDraw
	{
		public static void updateBrokenCells()
		{
			for(int i = 0; i < g.level.levelHeight; i++)
			{
				for(int j = 0; j < g.level.levelWidth; j++)
				{
					Cell cell = g.level.getCellAt(j, i);
					if(cell != null && cell.cellType == CellType.BrokenStone )
					{
						updateBrokenCell(cell);
					}
				}
			}
		}
		
		static void updateBrokenCell(Cell cell)
		{
			int framesPerBlockRegen = 5;
			// Reappearing starts after DisappearingStonePeriod frames, with 5 frames per image.
			// With a 5-image blockReappear the threshold is 4*5 = 20, so the cell becomes stone
			// once count reaches 19.
			int count = cell.stoneFrameCount - g.DisappearingStonePeriod;
			
			if(count + 1 >= (GameGfx.blockReappear.Length-1)*framesPerBlockRegen)
			{
				cell.cellType = CellType.Stone;
				checkBlockKillsPlayer(cell);
				checkBlockKillsEnemies(cell);
			}
			else
			{
				cell.stoneFrameCount++;
			}
		}
		static void checkBlockKillsPlayer(Cell cell)
		{
			Point playerCellPos = g.partida.player.getCellPos();
			if(playerCellPos.X == cell.x && playerCellPos.Y == cell.y)
			{
				g.partida.player.killPlayer();
			}
		}
		static void checkBlockKillsEnemies(Cell cell)
		{
			// The enemy stuck in this cell is killed first. Then every enemy in the level list
			// whose cell matches is killed.
			if(cell.stuckEnemy != null)
			{
				(cell.stuckEnemy as Enemy).killEnemy();
			}
			for(int i = 0; i < g.level.enemyList.Count(); i++)
			{
				var enemy = g.level.enemyList [i];
				Point cellPos = enemy.getCellPos();
				//cell is going to be stone again killing the enemy when it returns
				if(cellPos.X == cell.x && cellPos.Y == cell.y)
				{
					enemy.killEnemy();
				}
			}
			
		}
	}
}
