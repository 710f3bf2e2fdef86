/*
 * Base class for animated characters that are positioned by their bottom-middle pixel on a grid of
 * cells g.GrSz pixels wide. Subclasses pick sprites through setAnimation, and the shared
 * AnimPlayer advances through updateAnim and reports each frame change to
 * checkAnimationChangedFrame. Helper methods convert the position to cells and check the level for
 * ground, stairs, ropes and enemies below. State is saved to and loaded from KML, and
 * fixAnimationAfterTombstone must run after loading to restore the sprites and the event handler.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo {
	public abstract class Nino {
		public Point pos; //mid botom
		protected float scale = 1f;
		protected int speed = 1;
		protected bool lookingLeft = false;
		protected bool disableTendToCenter = false;
		protected Anim anim = Anim.None;
		public abstract void setAnimation(Anim _anim, bool forceSet);
		protected AnimPlayer animPlayer = new AnimPlayer();

		public Nino() {
			// loadTombstone replaces animPlayer with another object, so fixAnimationAfterTombstone
			// adds this subscription again.
			animPlayer.ChangedFrame += checkAnimationChangedFrame;
		}


		virtual protected void checkAnimationEnds() {
		}

		virtual protected void checkAnimationChangedFrame(object sender, System.EventArgs e) {
		}

		virtual public void saveTombstone(KMLWriter kml) {
			kml.writeSerializedProperty("pos", pos);
			kml.writeProperty("lookingLeft", lookingLeft);
			kml.writeProperty("dttc", disableTendToCenter);
			kml.writeProperty("scale", scale);
			kml.writeProperty("speed", speed);
			kml.writeProperty("anim", (int) anim);
			kml.writeSerializedProperty("animPlayer", animPlayer);
		}

		virtual public void loadTombstone(KMLTree tree) {
			pos = tree.getSerializedProperty<Point>("pos");
			lookingLeft = tree.getBool("lookingLeft", false);
			disableTendToCenter = tree.getBool("dttc", false);
			scale = tree.getFloat("scale", 1f);
			// When a key is missing, speed and anim both fall back to -1.
			speed = tree.getInt("speed", -1);
			anim = (Anim) tree.getInt("anim", -1);
			animPlayer = tree.getSerializedProperty<AnimPlayer>("animPlayer");
		}

		public void fixAnimationAfterTombstone() {
			// Keeps the restored AnimPlayer's frame and timing but borrows sprites from a fresh
			// setAnimation, since sprites are not saved with it.
			AnimPlayer restoredAnimPlayer = animPlayer;
			animPlayer = new AnimPlayer();
			setAnimation(anim, true);
			restoredAnimPlayer.animSprites = animPlayer.animSprites;
			animPlayer = restoredAnimPlayer;
			// Removing the handler before adding it leaves exactly one subscription, even if the
			// restored player already had one.
			animPlayer.ChangedFrame -= checkAnimationChangedFrame;
			animPlayer.ChangedFrame += checkAnimationChangedFrame;
		}

		public int getAnimationFrame() {
			return animPlayer.currentFrame;
		}

		public Anim getAnimation() {
			return anim;
		}

		public bool isLookingLeft() {
			return lookingLeft;
		}

		public void setLookingLeft(bool val) {
			lookingLeft = val;
		}

		public void updateAnim() {
			animPlayer.advanceAnimation();
		}

		protected void adjustToEarthLevel() {
			// Finds the cell 16 pixels below the feet, then sets Y to the last pixel row above
			// that cell, so the feet rest one pixel above its top edge.
			Point p = GTools.realPositionToCellPosition(pos.X, pos.Y + 16);
			pos.Y= (p.Y * g.GrSz) - 1;
		}

		protected bool almostOnEarthLevel(int dst, bool checkUp = true, bool checkDown = true) {
			// The residue is how far Y lies past a grid line. Values near 0 or near GrSz both
			// count as being on a ground line within dst pixels.
			int residue = pos.Y % g.GrSz;
			if (checkUp && residue <= dst) { return true; }
			if (checkDown && residue >= (g.GrSz - dst)) { return true; }
			return false;
		}

		protected bool isAirbone() {
			// Enemies pass true to Cell.isFreeSpace and the player passes false.
			bool checkEnemy = (this != g.partida.player);
			// The character is airborne only if all of these hold. The cells just below the feet,
			// 7 pixels left and right of centre, are both free. The body cell 16 pixels up is not
			// stairs. And, when near a ground line, no other enemy stands in the cell directly
			// below that body cell.
			Point p = GTools.realPositionToCellPosition(pos.X - 7, pos.Y + + 1);
			Cell c = g.level.getCellAt(p);
			if (!Cell.isFreeSpace(c, checkEnemy)) { return false; }
			p = GTools.realPositionToCellPosition(pos.X + 7, pos.Y + + 1);
			c = g.level.getCellAt(p);
			if (!Cell.isFreeSpace(c, checkEnemy)) { return false; }
			p = GTools.realPositionToCellPosition(pos.X, pos.Y - 16);
			c = g.level.getCellAt(p);
			if (Cell.isStairs(c)) { return false; }
			if (almostOnEarthLevel(speed,true,true)) {
				//Linq needed
				for (int x = 0; x < g.level.enemyList.Count(); x++) {
					Enemy e = g.level.enemyList[x];
					if (e != this) {
						Point cell = e.getCellPos();
						if (cell.X == p.X && cell.Y == p.Y + 1) { return false; }
					}
				}
			}
			return true;
		}

		public Point getCellPos() {
			return GTools.realPositionToCellPosition(pos);
		}

		public Cell getCurrentCell() {
			Point ppos = getCellPos();
			return g.level.getCellAt(ppos);
		}

		public Cell getWalkingOverCell() {
			Point ppos = getCellPos();
			return g.level.getCellAt(ppos.X, ppos.Y + 1);
		}

		protected bool isCellCentered(int delta = 2) {
			int residue = pos.X % g.GrSz;
			// Centred means X lies within delta pixels of the 16-pixel point of its cell. For
			// example, with delta 2 a residue of 15 passes and a residue of 13 fails.
			if (System.Math.Abs(16 - residue) <= delta) { return true; }
			return false;
		}

		protected bool isYCellCentered(int delta = 2) {
			int residue = pos.Y % g.GrSz;
			// Only the bottom delta pixel rows of a cell count, which matches feet resting on the
			// last row of a cell.
			if (residue >= (g.GrSz-delta)) { return true; }
			return false;
		}

		protected void tendToCenter(int speed) {
			if (disableTendToCenter) { return; }
			// Moves X one pixel per call toward the 16-pixel point of the cell.
			int residue = pos.X % g.GrSz;
			if (residue < 16) { pos.X++; }
			if (residue > 16) { pos.X--; }
		}

		protected bool canGoUp(bool requireCentered = true) {
			if (requireCentered) {
				if (!isCellCentered()) { return false; }
			}
			Point p = GTools.realPositionToCellPosition(pos);
			Cell past = g.level.getCellAt(p);


			// next is the cell one grid step above the feet, one pixel higher still.
			p = GTools.realPositionToCellPosition(pos.X, pos.Y - g.GrSz - 1);
			Cell next = g.level.getCellAt(p);

			// Climbing needs stairs in the current cell or the cell above, no DeadekaLadder
			// underfoot, and no wall above.
			if (Cell.isStairs(past) || Cell.isStairs(next)) {
				if (past != null && past.cellType == CellType.DeadekaLadder) { return false; }
				if (!Cell.isWall(next)) { return true; }
			}
			return false;
		}

		protected bool canGoDown(bool requireCentered = true) {
			if (requireCentered) {
				if (!isCellCentered()) { return false; }
			}
			Point p;

			// Moving down is refused if the cell speed pixels below the feet is a wall. It is
			// allowed when there are stairs in the cell below or in the body cell 16 pixels up, or
			// when standing in a Rope or Stairs cell.
			p = GTools.realPositionToCellPosition(pos.X, pos.Y + this.speed);
			Cell past = g.level.getCellAt(new Point(p.X, p.Y));
			if (Cell.isWall(past)) { return false; }

			p = GTools.realPositionToCellPosition(pos.X, pos.Y + g.GrSz - 1);
			Cell next = g.level.getCellAt(new Point(p.X, p.Y));
			
			p = GTools.realPositionToCellPosition(pos.X, pos.Y - 16);
			Cell inside = g.level.getCellAt(new Point(p.X, p.Y));

			if (Cell.isStairs(next) || Cell.isStairs(inside)) {
				return true;
			}

			next = getCurrentCell();
			if (next != null && next.cellType == CellType.Rope) { return true; }
			if (next != null && next.cellType == CellType.Stairs) { return true; }

			return false;
		}

		virtual public void draw(int offsetX, int offsetY, Color col) {
			DDSprite spr = animPlayer.getFrame();
			int width = spr.rect.Width;
			int height = spr.rect.Height;
			// Sprite sheet pixels are drawn at double size, and the sprite's original offset
			// within its frame shifts it relative to pos.
			int xx = pos.X + (spr.originalRect.X - spr.offsetX) * 2;
			int yy = pos.Y + (spr.originalRect.Y - spr.offsetY) * 2;
			SpriteEffects se = SpriteEffects.None;
			if (lookingLeft) {
				se = SpriteEffects.FlipHorizontally;
				// A flipped sprite mirrors that offset about pos and subtracts its doubled width,
				// so it extends to the left.
				xx = pos.X - (spr.originalRect.X * 2) + (spr.offsetX * 2) - width * 2;
			}
			width = width * 2;
			height = height * 2;
			// Scaling grows the sprite around its centre. With a width of 40 and scale 1.5, dw is
			// 20, so X moves left by 10 and the width becomes 60.
			int dw = (int) (width * scale - width);
			int dh = (int) (height * scale - height);
			xx -= dw / 2;
			yy -= dh / 2;
			width += dw;
			height += dh;

			Rectangle r = new Rectangle(xx + offsetX, yy + offsetY, width, height);
			g.guiSpriteBatch.Draw(
				spr.tex,
				r,
				spr.rect,
				col,
				0,
				Vector2.Zero,
				se,
				1.0f //Zindex
			);
		}
	}
}
