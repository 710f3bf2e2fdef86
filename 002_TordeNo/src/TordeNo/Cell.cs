/*
 * Holds the tile grid and the collectable objects of one level, and loads both from a gzipped tree
 * file. Level.loadLevel makes fresh object and enemy lists, then reads the file. The cells come
 * first: resetCells sizes the row-major levelData array before loadFromCellList indexes it.
 * Objects come next, then the points where enemies can appear, then the enemy facing, which needs
 * the player position that the object list sets. Cell's static tests treat a null cell (outside
 * the map) as wall and not free. GoldObject and GoldObject2 go through an AnimPlayer, and grabbing
 * one reports to increaseTreasuresPicked, which opens the exit once all treasures are taken.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Xml.Serialization;

namespace TordeNo{

	/// <summary>
	/// Shows grid coordinates and type in the debugger.
	/// </summary>
	[DebuggerDisplay("{x},{y} {cellType}")]
	public class Cell
	{
		public int x;
		public int y;
		public CellType cellType;
		public int gfxIndex;
		/// <summary>
		/// Counted against g.DisappearingStonePeriod: once it reaches that value, a BrokenStone
		/// counts as reappearing.
		/// </summary>
		public int stoneFrameCount;
		/// <summary>
		/// Non-null while an enemy is caught in this broken stone, which makes the cell not free.
		/// </summary>
		public Nino stuckEnemy;
		
		/// <summary>
		/// A null cell is a wall, so callers checking neighbours at the map edge get a blocking
		/// cell without a bounds test. A BrokenStone is a wall only when the caller asks for it and
		/// the stone has reached the disappearing period.
		/// </summary>
		public static bool isWall(Cell cell, bool reappearingBrokenStoneIsWall = false)
		{
			if(cell ==null)
				return true;
			if(cell.cellType == CellType.SolidStone)
				return true;
			if(cell.cellType == CellType.Stone)
				return true;
			if(cell.cellType == CellType.BrokenStone)
			{
				if(reappearingBrokenStoneIsWall && isBrokenStoneDisappearing(cell))
					return true;
				else
					return false;
			}
			return false;	
		}
		
		public static bool isStairs(Cell cell)
		{
			if(cell == null)
				return false;
			return cell.cellType == CellType.Stairs;
		}
		
		/// <summary>
		/// Same test as isBrokenStoneDisappearing, but called on an instance; for example, with a
		/// period of 100 it is true from a stoneFrameCount of 100 on.
		/// </summary>
		public bool isReappearing()
		{
			if(cellType != CellType.BrokenStone)
				return false;

			int t = stoneFrameCount - g.DisappearingStonePeriod;
			if(t >= 0) // reappears
			 	return true;
			
			return false;
		}
		
		/// <summary>
		/// Empty and Rope are free and null is not. A BrokenStone is blocked by a stuck enemy and,
		/// if the caller passes false, also once it has reached the period.
		/// </summary>
		public static bool isFreeSpace(Cell cell, bool returnFreeSpaceOnStoneRebuilding = true)
		{
			
			if(cell == null)
				return false;
			if(cell.cellType == CellType.Empty)
				return true;
			if(cell.cellType == CellType.Rope)
				return true;			
			if(cell.cellType == CellType.BrokenStone)
			{
				if(cell.stuckEnemy != null)
					return false;
				if( !returnFreeSpaceOnStoneRebuilding && cell.isReappearing())
					return false;

				return true;
			}
			return false;	
		}
		
		public static bool isBrokenStoneDisappearing(Cell cell)
		{
			if(cell == null)
				return false;
			if(cell.cellType != CellType.BrokenStone)
				return false;
			int t = cell.stoneFrameCount - g.DisappearingStonePeriod;
			if(t >= 0) // disappearing
			 	return true;
			
			return false;
		}
	}

	/// <summary>
	/// Lets XmlSerializer write and read lists of GameObject that hold either subclass.
	/// </summary>
	[XmlIncludeAttribute(typeof(GoldObject))]
	[XmlIncludeAttribute(typeof(GoldObject2))]
	public abstract class GameObject
	{
		public Point pos;
		public bool disappearing;
		public bool removeFromGame;
		public Anim anim = Anim.None;
		/// <summary>
		/// Left out of serialization, so a carried object keeps only its own pos when written.
		/// </summary>
		[XmlIgnoreAttribute]
		public Enemy broughtByEnemy = null;

		public AnimPlayer animPlayer = new AnimPlayer();
		
		/// <summary>
		/// setAnimation resets currentFrame and endedAnimation. Running it on a throwaway player
		/// rebuilds the sprite array for the current anim, and only that array is copied back, so
		/// the original player keeps its frame position.
		/// </summary>
		public void fixAnimationAfterTombstone()
		{
			AnimPlayer myAnimPlayer = animPlayer;
			animPlayer = new AnimPlayer();
			setAnimation(anim);
			
			myAnimPlayer.animSprites = animPlayer.animSprites;
			animPlayer = myAnimPlayer;
		}
		
		
		protected abstract void checkAnimationEnds();
		public abstract void grabbed();
		
		public virtual void setAnimation(Anim _anim)
		{
		}
		
		/// <summary>
		/// Still animations are not advanced, but end checks still run every update.
		/// </summary>
		public virtual void update()
		{
			if(!animPlayer.stillAnim)
				animPlayer.advanceAnimation();
			
			checkAnimationEnds();
		}
		
		/// <summary>
		/// Sprites are drawn at twice their texture size, so both the size and the origin offset
		/// are doubled; a 16x20 frame covers 32x40 pixels. An object carried by an enemy follows
		/// the enemy's position instead of its own.
		/// </summary>
		public void draw(int offsetX, int offsetY, Color col)
		{
			if(removeFromGame)
				return;
			
			DDSprite cimg;
			cimg = animPlayer.getFrame();
			if(cimg == null)
				return;
			
			Point cpos = pos;
			if(broughtByEnemy != null)
				cpos = broughtByEnemy.pos;
			
			int nx = cimg.rect.Width;
			int ny = cimg.rect.Height;
			int cx = cpos.X + (cimg.originalRect.X - cimg.offsetX)*2;
			int cy = cpos.Y + (cimg.originalRect.Y - cimg.offsetY)*2;
			

			if(broughtByEnemy != null)
			{
				int enemyFrame = broughtByEnemy.getAnimationFrame();
				// Lifts a carried object 34 pixels above the enemy. During the Run animation it
				// sinks 2, 4 and 2 pixels on frames 1 to 3, bobbing with the stride.
				cy -= 34;

				if(broughtByEnemy.getAnimation() == Anim.Run)
				switch(enemyFrame)
				{
					case 1:
						cy += 2;
						break;
					case 2:
						cy += 4;
						break;
					case 3:
						cy += 2;
						break;
				}
			}
			
			const SpriteEffects effects = SpriteEffects.None;
			
			Rectangle rect = new Rectangle(cx + offsetX,cy + offsetY,nx*2,ny*2);
			
		
			g.guiSpriteBatch.
			Draw(cimg.tex,rect,cimg.rect,col ,0.0f,
			Vector2.Zero,effects,1.0f);
		}
	}

	public class GoldObject:GameObject
	{
		/// <summary>
		/// Counts down only while in Stay; when it reaches zero and glitter frames exist, the
		/// object glitters.
		/// </summary>
		public int timeToGlitter = 0;
		public int giftColor = 0;
		
		protected override void checkAnimationEnds()
		{
			if(!animPlayer.endedAnimation)
				return;
			
			// After a glitter ends, Stay is set again, which rolls a new wait.
			if(anim == Anim.Glitter)
				setAnimation(Anim.Stay);
			
			if(anim == Anim.Die)
			{
				removeFromGame = true;
			}
		}

		/// <summary>
		/// Starts the catch animation; the object is dropped from the game once that animation
		/// ends.
		/// </summary>
		public override void grabbed()
		{
			setAnimation(Anim.Die);
			disappearing = true;

			g.level.increaseTreasuresPicked();			
		}


		public override void update()
		{
			base.update();
			if(anim == Anim.Stay)
			{
				timeToGlitter--;
				// The length check keeps the object in Stay when no glitter sprites are loaded.
				if(timeToGlitter <= 0 && GameGfx.goldGlitter.Length > 0)
					setAnimation(Anim.Glitter);				
			}
		}
		
		public override void setAnimation(Anim _anim)
		{
			anim=_anim;
			animPlayer.currentFrame = 0;
			animPlayer.stillAnim = false;
			switch(anim)
			{
				case Anim.Stay:
					animPlayer.animSprites = GameGfx.goldStay;
					animPlayer.interframeDelay = 20;
					animPlayer.stillAnim = true;
					// The still animation shows one fixed frame picked by giftColor, in the range
					// 0 to 2 (randBetween(0,3) in loadFromObjectList).
					animPlayer.currentFrame = giftColor;
					// The wait before the next glitter is a random number of updates, 80 to 419
					// given the exclusive upper bound noted above.
					timeToGlitter = Snippets.cpp.randBetween(80,420);
					break;
				case Anim.Glitter:
					animPlayer.animSprites = GameGfx.goldGlitter;
					animPlayer.interframeDelay = 12;
					break;
				case Anim.Die:
					animPlayer.animSprites = GameGfx.goldCatch;
					animPlayer.interframeDelay = 6;
					break;
				default:
					animPlayer.animSprites = GameGfx.goldStay;
					animPlayer.interframeDelay = 20;
					timeToGlitter = Snippets.cpp.randBetween(80,420);
					break;
			}
			animPlayer.endedAnimation = false;
		}
	};
	public class GoldObject2:GameObject
	{
		protected override void checkAnimationEnds()
		{
			if(!animPlayer.endedAnimation)
				return;
			
			if(anim == Anim.Glitter)
				setAnimation(Anim.Stay);
			
			if(anim == Anim.Die)
			{
				removeFromGame = true;
			}
		}

		public override void grabbed()
		{
			setAnimation(Anim.Die);
			disappearing = true;
			g.level.increaseTreasuresPicked();
		}


		/// <summary>
		/// Replaces the base update with nothing, so this object's animation is not advanced and
		/// checkAnimationEnds is not called from here.
		/// </summary>
		public override void update()
		{
		}
		
		public override void setAnimation(Anim _anim)
		{
			anim=_anim;
			switch(anim)
			{
				case Anim.Die:
					animPlayer.animSprites = GameGfx.gold2Catch;
					animPlayer.interframeDelay = 10;
					break;
				default:
					animPlayer.animSprites = GameGfx.gold2Stay;
					animPlayer.interframeDelay = 2;
					break;
			}
			
			animPlayer.currentFrame = 0;
			animPlayer.endedAnimation = false;
		}
	};
	
	public class CPoint
	{
		public int X;
		public int Y;
	}
	
	public class Level	
	{
		public Cell[] levelData;
		public int levelWidth;
		public int levelHeight;

		public List<GameObject> gameObjectList;
		public List<Enemy>		enemyList;
		
		public int enemyCount;
		public int[] bgTileIndex;
		public List<Point> appearPoints;
		public List<CPoint> exitList;
		
		public int treasuresInLevel = 0;
		
	/// <summary>
	/// Cells are stored row by row: with a width of 64, (3,2) is index 3 + 2*64 = 131. Coordinates
	/// off the map give null.
	/// </summary>
	public Cell getCellAt(int x, int y)
	{
		if(x<0 || x>= levelWidth)
			return null;
		if(y<0 || y>= levelHeight)
			return null;
		return levelData[x + y*levelWidth];
	}

	public Cell getCellAt(Point p)
	{
		return getCellAt(p.X,p.Y);
	}

	/// <summary>
	/// Off-map coordinates read as SolidStone, so the border behaves as unbreakable wall.
	/// </summary>
	public CellType getCellTypeAt(int x, int y)
	{
		Cell c = getCellAt(x,y);
		if(c == null) 
			return CellType.SolidStone;
		return c.cellType;
	}
	public CellType getCellTypeAt(Point p)
	{
		return getCellTypeAt(p.X,p.Y);
	}
	
	public GameObject getObjectAt(Point p)
	{
		return getObjectAt(p.X,p.Y);
	}
	/// <summary>
	/// Linear scan that converts each object's pixel position to a cell; the first object in that
	/// cell wins, and null means none.
	/// </summary>
	public GameObject getObjectAt(int x, int y)
	{
		for(int it = 0; it < gameObjectList.Count(); it ++)
		{
			Point objpos = GTools.realPositionToCellPosition(gameObjectList[it].pos);
			if(objpos.X == x && objpos.Y == y)
				return gameObjectList[it];
		}
		return null;
	}
	
	/// <summary>
	/// Removing all enemies takes priority over removing half. In the half case the loop removes
	/// total minus total/2 from the front: with 5 enemies, removeCount is 2, so 3 are removed and 2
	/// remain.
	/// </summary>
	public void applyCheats()
	{
		if(g.interPartida.removeAllEnemies)
		{
			enemyList.Clear();
		}
		else
		if(g.interPartida.removeHalfEnemies)
		{
			int totalEnemies = enemyList.Count();
			int removeCount = totalEnemies / 2;
			for(int i=0; i<totalEnemies - removeCount; i++)
			{
				enemyList.RemoveAt(0);
			}
		}
	}

	System.IO.MemoryStream openLevelFile(string subfn)
	{
		return Snippets.FileIO.readContentFile(subfn);
	}
	
	/// <summary>
	/// Returns false if a needed subtree is missing, leaving the level partly loaded; width and
	/// height default to 64 each.
	/// </summary>
	bool loadLevelFromFile(string fn)
	{
 		System.IO.MemoryStream fileSubfile = openLevelFile(fn);
		if(fileSubfile == null)
			throw new System.Exception("File not found " + fn);
		
		fileSubfile = Snippets.GZipTools.getDecompressedStream(fileSubfile);	
		
		Snippets.KMLTree tree = Snippets.KMLTree.createKMLTree(fileSubfile);
		if(tree == null)
			return false;
		
		Snippets.KMLTree levelInfoTree = tree.getSubtree("levelInfo");
		if(levelInfoTree == null)
			return false;
		
		levelWidth = levelInfoTree.getInt("width",64);
		levelHeight = levelInfoTree.getInt("height",64);
		
		// Must come before loadFromCellList, which writes into levelData by index.
		resetCells();
		
		// Created before the object list is read, because exit objects are added to
		// g.level.exitList, so this instance must be g.level.
		exitList = new List<CPoint>();
		
		Snippets.KMLTree cellListTree = levelInfoTree.getSubtree("cellList");
		if(cellListTree == null)
			return false;
		loadFromCellList(cellListTree);

		Snippets.KMLTree objListTree = levelInfoTree.getSubtree("objList");
		if(objListTree == null)
			return false;
		
		loadFromObjectList(objListTree);
		createAppearPoints();
		
		// Runs after loadFromObjectList, which sets the player position each enemy is compared
		// with.
		fixEnemyDirection();
	
		return true;
	}
	
	void fixEnemyDirection()
	{
		int enemyCount = enemyList.Count();
		for(int i=0; i<enemyCount; i++)
		{
			enemyList[i].setLookingLeft(enemyList[i].pos.X > g.partida.player.pos.X);
		}
	}
	
	/// <summary>
	/// Collects every non-wall cell of row forcedY. If a row has none, the next row down is tried.
	/// </summary>
	void createAppearPoints(int forcedY = 0)
	{
		appearPoints = new List<Point>();
		for(int x=0; x<levelWidth; x++)
		{
			Cell cell = getCellAt(x,forcedY);
			{
			    if(!Cell.isWall(cell,false))
					appearPoints.Add(new Point(x,forcedY));
			}
		}
		if(appearPoints.Count() == 0)
			createAppearPoints(forcedY+1);
	}

	void resetCells()
	{
		levelData = new Cell[levelWidth*levelHeight];
		for(int y=0; y<levelHeight; y++)
		for(int x=0; x<levelWidth; x++)
		{
			levelData[x+y*levelWidth] = new Cell();
			levelData[x+y*levelWidth].x = x;
			levelData[x+y*levelWidth].y = y;
			levelData[x+y*levelWidth].cellType = CellType.Empty;
		}
	}
	void loadFromCellList(Snippets.KMLTree cellList)
	{
		System.Collections.Generic.List<Snippets.KMLTree> cells = cellList.findAll("cell");
		foreach (Snippets.KMLTree cell in cells)
		{
			int x = cell.getInt("x",0);
			int y = cell.getInt("y",0);
			// Missing wall attribute gives -1 and leaves the cell Empty. Code 1 also picks a
			// random graphic, 0 to 3.
			int wallType = cell.getInt("wall",-1);
			
			if(wallType != -1)
			{
				Cell lvlCell = levelData[x+y*levelWidth];
				switch(wallType)
				{
					case 0: lvlCell.cellType = CellType.Stone; break;
					case 1:
						lvlCell.cellType = CellType.SolidStone;
						lvlCell.gfxIndex = Snippets.cpp.randBetween(0,4); 
						break;
					case 2: lvlCell.cellType = CellType.Stairs; break;
					case 3: lvlCell.cellType = CellType.Rope; break;
					
					default: lvlCell.cellType = CellType.Empty; break; 
				}
			}
		}
	}
	
	public int getIndexOfObject(GameObject obj)
	{
		for(int it=0; it<gameObjectList.Count(); it++)
		{
			if(gameObjectList[it] == obj)
				return it;
		}
		return -1;
	}

	/// <summary>
	/// Positions are stored in cell units as "x;y" and turned into pixels. X is centred in the cell
	/// (plus GrSz/2), except for the player, and Y is the cell's bottom pixel: with a GrSz of 32,
	/// row 2 gives (2+1)*32-1 = 95. The casts truncate the coordinate before the multiply, except
	/// for the enemy Y, where 1 is added first.
	/// </summary>
	bool loadFromObjectList(Snippets.KMLTree objectListTree)
	{
		treasuresInLevel = 0;
		
		System.Collections.Generic.List<Snippets.KMLTree> objects = objectListTree.findAll("obj");
		foreach (Snippets.KMLTree obj in objects)
		{
			int type = obj.getInt("type",-1);

			string pos = obj.getString("position","0;0");
			string[] posSplitted = pos.Split(';');
			if(posSplitted.Length == 2)
			{
				Vector2 realPos = new Vector2(Snippets.cpp.atof(posSplitted[0],0),Snippets.cpp.atof(posSplitted[1],0));
				
				bool visible = obj.getBool("visible",false);
				switch(type)
				{
					case 0: //player
						g.partida.player.pos.X = (int) realPos.X*g.GrSz;
						g.partida.player.pos.Y = (int) realPos.Y*g.GrSz+g.GrSz-1;
						g.partida.player.setAnimation(Anim.Stay,false);
						break;
					case 1: //gift1
							GoldObject gold1 = new GoldObject();
							gold1.pos.X = (int) realPos.X*g.GrSz + g.GrSz/2;
							gold1.pos.Y = (((int)realPos.Y)+1)*g.GrSz-1;
							gold1.giftColor = Snippets.cpp.randBetween(0,3);
							gold1.setAnimation(Anim.Stay);
							gameObjectList.Add(gold1);
							treasuresInLevel++;
						break;
					case 2: //gift2
							GoldObject2 gold2 = new GoldObject2();
							gold2.pos.X = (int) realPos.X*g.GrSz + g.GrSz/2;
							gold2.pos.Y = (((int) realPos.Y)+1)*g.GrSz-1;
							gold2.setAnimation(Anim.Stay);
							gameObjectList.Add(gold2);
							treasuresInLevel++;
						break;
					case 3: //enemy
							Enemy enemy = new Enemy();
							enemy.pos.X = (int) realPos.X*g.GrSz + g.GrSz/2;
							enemy.pos.Y = (int) (realPos.Y+1)*g.GrSz-1;
							enemy.setAnimation(Anim.Stay,false);
							enemy.initializeTargetCell();
							enemyList.Add(enemy);
						break;
					case 4: //exit
						CPoint point = new CPoint();
						point.X = (int) realPos.X;
						point.Y = (int) realPos.Y;
						g.level.exitList.Add(point); 
						break;
				}
			}
		}
	
		// Kept as the level's starting enemy count; the end-level screen compares kills against
		// it.
		enemyCount = enemyList.Count();
		
		return true;
	}

	/// <summary>
	/// Lists are rebuilt here because loadFromObjectList only appends to them. Level 7 loads
	/// "levels/0007.zmp".
	/// </summary>
	public bool loadLevel()
	{
		gameObjectList = new List<GameObject>();
		enemyList = new List<Enemy>();
		
		string fn = string.Format("levels/{0:0000}.zmp", g.nLevel);
		loadLevelFromFile(fn);
		
		generateBackgroundTiles();
		
		return true;
	}
	
	void generateBackgroundTiles()
	{
		// One random tile variant, 0 to 3, for each cell, sized from g.level.
		bgTileIndex = new int[g.level.levelHeight * g.level.levelWidth];
		for(int y = 0; y<g.level.levelHeight; y++)
		for(int x = 0; x<g.level.levelWidth; x++)
		{
			bgTileIndex[x+y*g.level.levelWidth] = Snippets.cpp.randBetween(0,4);
		}
	}
	
	/// <summary>
	/// The last treasure turns on exit mode and plays the stairs sound; any earlier pick plays the
	/// pick sound.
	/// </summary>
	public void increaseTreasuresPicked()
	{
		g.partida.pickedTreasures++;
		if(g.partida.pickedTreasures >= g.level.treasuresInLevel)
		{
			g.partida.spawnExitMode = true;
			g.partida.exitStairsReady = true;
			Sound.playSfx(Sound.showStairs);
		}
		else
			Sound.playSfx(Sound.pick1);
	}
	
	};
}//Namespace TordeNo
