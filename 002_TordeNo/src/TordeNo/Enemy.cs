/*
 * Drives one enemy on the cell grid: each update either counts down a death, plays out being
 * trapped in broken stone, falls, or walks toward the player. Movement is expressed as a pair of
 * cells, lastTargetCell and targetCell. The go* methods set that pair one cell apart, update moves
 * the enemy by speed toward the target every call, and decideDirection picks the next step only
 * once the enemy is centred in the target cell. Gold can be picked up and carried, which changes
 * the run sprite. The whole state can be written and restored through the KML tombstone methods.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Snippets;

namespace TordeNo
{
    public class Enemy : Nino
    {
        /// <summary>
        /// Cell the enemy is walking into; update keeps moving until getCellPos reaches it, then
        /// decideDirection chooses a new one.
        /// </summary>
        Point targetCell;
        /// <summary>
        /// Cell the current step started from; comparing it with targetCell gives the walking
        /// direction, and equal values mean standing still.
        /// </summary>
        Point lastTargetCell;

        /// <summary>
        /// Broken-stone cell the enemy is trapped in, or null when free; while set, update runs
        /// processEnemyStuck instead of normal movement.
        /// </summary>
        Cell stuckInCell;
        /// <summary>
        /// Updates spent trapped, counted from 0 when the enemy falls into broken stone; it sets
        /// when the enemy starts climbing out.
        /// </summary>
        public int stuckTime = 0;

        /// <summary>
        /// Zero while alive; killEnemy sets it to 1, and each later update increments it until a
        /// respawn succeeds and resets it to 0.
        /// </summary>
        int deadCount = 0;

        /// <summary>
        /// Gold object being carried, whose broughtByEnemy points back to this enemy; null when
        /// empty-handed.
        /// </summary>
        GameObject grabbedTreasure;
        /// <summary>
        /// Set after a random move so the enemy keeps that direction until blocked, an axis toward
        /// the player opens, or a random chance ends it.
        /// </summary>
        bool continueUntilBlocked = false;

        delegate bool CanGoDirectionFunc(bool requiredCentered);
        delegate void GoDirectionFunc();

        /// <summary>
        /// Both arrays are indexed by (int)Direction, so their Up, Down, Left, Right order must
        /// match Direction's numeric values 0 to 3, as goRandomValidPosition's comparison with
        /// (int)Direction.Right assumes.
        /// </summary>
        GoDirectionFunc[] goDirection;
        CanGoDirectionFunc[] canGoDirection;

        public Enemy()
        {
            goDirection = new GoDirectionFunc[] { goUp, goDown, goLeft, goRight };
            canGoDirection = new CanGoDirectionFunc[] { canGoUp, canGoDown, canGoLeft, canGoRight };
            deadCount = 0;
        }

        /// <summary>
        /// Writes an "enemy" block, indented one level, holding the base state followed by this
        /// class's fields; loadTombstone reads the same keys back.
        /// </summary>
        public override void saveTombstone(KMLWriter kml)
        {
            kml.writeProperty("enemy");
            kml.incTabLevel();
            base.saveTombstone(kml);
            kml.writeSerializedProperty("tc", targetCell);
            kml.writeSerializedProperty("ltc", lastTargetCell);
            kml.writeProperty("st", stuckTime);
            kml.writeProperty("dc", deadCount);
            kml.writeProperty("cub", continueUntilBlocked);
            if (stuckInCell != null)
            {
                // The trapping cell is stored as "x y" grid coordinates, because a Cell reference
                // cannot be written directly.
                kml.writeProperty("sic", String.Format("{0} {1}", stuckInCell.x, stuckInCell.y));
            }
            if (grabbedTreasure != null)
            {
                // The carried treasure is stored as its index in the level's object list, so
                // loading needs the same list order.
                kml.writeProperty("gt", g.level.getIndexOfObject(grabbedTreasure));
            }
            kml.decTabLevel();
        }

        /// <summary>
        /// Reads the keys written by saveTombstone; g.level must already hold its cells and
        /// objects, since both references are rebuilt from them.
        /// </summary>
        public override void loadTombstone(KMLTree tree)
        {
            base.loadTombstone(tree);
            deadCount = tree.getInt("dc", -1);
            stuckTime = tree.getInt("st", -1);
            continueUntilBlocked = tree.getBool("cub", false);
            targetCell = tree.getSerializedProperty<Point>("tc");
            lastTargetCell = tree.getSerializedProperty<Point>("ltc");
            string sic = tree.getString("sic", null);
            // A missing or empty value leaves stuckInCell as it was. Only a value that splits into
            // exactly two parts is turned back into a cell.
            if (!String.IsNullOrEmpty(sic))
            {
                string[] values = sic.Split(new char[1] { ' ' });
                if (values.Length == 2)
                {
                    int x = cpp.atoi(values[0]);
                    int y = cpp.atoi(values[1]);
                    stuckInCell = g.level.getCellAt(x, y);
                }
            }
            int treasureIndex = tree.getInt("gt", -1);
            // -1 is the default for a missing key and means no treasure was carried; otherwise the
            // object's back-link is restored too.
            if (treasureIndex != -1)
            {
                grabbedTreasure = g.level.gameObjectList[treasureIndex];
                grabbedTreasure.broughtByEnemy = this;
            }
        }

        public Cell getStuckInCell()
        {
            return stuckInCell;
        }

        /// <summary>
        /// Priority per call: death countdown first, then being trapped, then falling, then normal
        /// walking. Animation advances before any of these, so checkAnimationEnds sees the frame
        /// that just finished.
        /// </summary>
        public void update()
        {
            if (g.disableEnemy)
            {
                return;
            }
            if (!animPlayer.stillAnim)
            {
                animPlayer.advanceAnimation();
            }
            checkAnimationEnds();
            if (deadCount != 0)
            {
                processDeadCount();
            }
            else if (stuckInCell != null)
            {
                processEnemyStuck();
            }
            else
            {
                // Falling skips walking, except when processEnemyAirbone has just caught a rope
                // and switched to HungWalk; then the enemy walks along the rope in the same
                // update.
                if (isAirbone() && anim != Anim.HungWalk)
                {
                    processEnemyAirbone();
                    if (anim != Anim.HungWalk)
                    {
                        return;
                    }
                }
                // Only chooses a new target when the current one has been reached; otherwise the
                // step already under way continues below.
                decideDirection(false);
                if (anim == Anim.HungWalk)
                {
                    Cell cell = getCurrentCell();
                    // Leaving the rope row, or the stairs for Climb, turns the hanging or climbing
                    // animation back into running.
                    if (cell != null && cell.cellType != CellType.Rope)
                    {
                        setAnimation(Anim.Run, false);
                    }
                }
                else if (anim == Anim.Climb)
                {
                    Cell cell2 = getCurrentCell();
                    if (cell2 != null && cell2.cellType != CellType.Stairs)
                    {
                        setAnimation(Anim.Run, false);
                    }
                }
                else
                {
                    // While turning around the enemy does not move; checkAnimationEnds picks the
                    // new direction when the animation ends.
                    if (anim == Anim.TurnAround)
                    {
                        return;
                    }
                    setAnimation(Anim.Run, false);
                }
                // The step is one axis at a time, taken from how targetCell differs from
                // lastTargetCell. Example: goLeft at cell (5,3) gives last (5,3) and target (4,3),
                // so X drops by speed each update until the cell is reached.
                if (mustGoLeft())
                {
                    lookingLeft = true;
                    pos.X -= speed;
                }
                else if (mustGoRight())
                {
                    lookingLeft = false;
                    pos.X += speed;
                }
                else if (mustGoUp())
                {
                    pos.Y -= speed;
                }
                else if (mustGoDown())
                {
                    pos.Y += speed;
                }
                else
                {
                    // targetCell equals lastTargetCell, so the enemy is standing still and a
                    // random open direction is tried.
                    goRandomValidPosition(Direction.None);
                }
            }
        }

        void setRunAnimation()
        {
        }

        /// <summary>
        /// These four compare pixel positions strictly, so equal coordinates on an axis make both
        /// tests on that axis false.
        /// </summary>
        bool playerIsUp()
        {
            return (g.partida.player.pos.Y < pos.Y);
        }

        bool playerIsDown()
        {
            return g.partida.player.pos.Y > pos.Y;
        }

        bool playerIsLeft()
        {
            return g.partida.player.pos.X < pos.X;
        }

        bool playerIsRight()
        {
            return g.partida.player.pos.X > pos.X;
        }

        /// <summary>
        /// mustGoLeft, mustGoRight, mustGoUp and mustGoDown read the step set by the go* methods.
        /// Only one axis differs after a go* call, so at most one of them is true.
        /// </summary>
        bool mustGoLeft()
        {
            if (targetCell.X < lastTargetCell.X)
            {
                return true;
            }
            return false;
        }

        bool mustGoRight()
        {
            if (targetCell.X > lastTargetCell.X)
            {
                return true;
            }
            return false;
        }

        bool mustGoUp()
        {
            if (targetCell.Y < lastTargetCell.Y)
            {
                return true;
            }
            return false;
        }

        bool mustGoDown()
        {
            if (targetCell.Y > lastTargetCell.Y)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Example: killEnemy sets 1, and after 180 more updates the count is 181, over 3 * 60, so
        /// respawning is tried on that update and every later one until the player is far enough
        /// away.
        /// </summary>
        void processDeadCount()
        {
            deadCount++;
            if (deadCount > 3 * 60 &&
                tryToRespawn())
            {
                deadCount = 0;
            }
        }

        /// <summary>
        /// Two phases by stuckTime: below 260 the enemy sinks, held inside the cell; from 260 it
        /// rises, and past 275 it also drifts sideways toward the player's side.
        /// </summary>
        void processEnemyStuck()
        {
            stuckTime++;
            Cell oldCell;
            Point oldPos;
            // oldCell is read before this update moves the enemy, so the escape test below sees
            // the cell the enemy was in at the start of the call.
            oldCell = getCurrentCell();
            oldPos = pos;
            if (stuckTime < 3 * 60 + 80)
            {
                setAnimation(Anim.Stuck, false);
                tendToCenter(1);
                pos.Y += speed;
                Cell newCell = getCurrentCell();
                // Sinking must not leave the trapping cell. The position is restored, and any
                // carried gold is dropped in the current cell.
                if (newCell != oldCell)
                {
                    pos = oldPos;
                    if (grabbedTreasure != null)
                    {
                        dropTreasure(0);
                    }
                }
            }
            else
            {
                setAnimation(Anim.Run, false);
                Direction dir = Direction.Left;
                lookingLeft = true;
                if (pos.X < g.partida.player.pos.X)
                {
                    dir = Direction.Right;
                    lookingLeft = false;
                }
                pos.Y -= speed;
                // Between 260 and 275 the enemy only climbs; after 275 it moves sideways as well,
                // one speed step per update.
                if (stuckTime > 3 * 60 + 95)
                {
                    if (lookingLeft)
                    {
                        pos.X -= speed;
                    }
                    else
                    {
                        pos.X += speed;
                    }
                }
                // Once the enemy is out of the trapping cell, both links are cleared, the enemy is
                // snapped to ground level, and a step is started toward the player's side.
                if (oldCell != stuckInCell)
                {
                    stuckInCell.stuckEnemy = null;
                    stuckInCell = null;
                    adjustToEarthLevel();
                    if (dir == Direction.Left)
                    {
                        goLeft();
                    }
                    else
                    {
                        goRight();
                    }
                }
            }
        }

        /// <summary>
        /// dy is a row offset from the enemy's cell, so 0 drops the gold in place and 1 one row
        /// below. The extra 16 pixels on X match the horizontal offset killEnemy uses for its
        /// appear point.
        /// </summary>
        void dropTreasure(int dy = 0)
        {
            grabbedTreasure.broughtByEnemy = null;
            Point cellPos = getCellPos();
            grabbedTreasure.pos = GTools.cellPositionToRealPosition(cellPos.X, cellPos.Y + dy);
            grabbedTreasure.pos.X += 16;
            grabbedTreasure = null;
        }

        /// <summary>
        /// Called only while airborne and not hanging. A random walk is cancelled, because the fall
        /// itself decides where the enemy ends up.
        /// </summary>
        void processEnemyAirbone()
        {
            continueUntilBlocked = false;
            Cell currCell = getCurrentCell();
            // Near ground level in a rope cell the enemy grabs the rope. The target pair is reset
            // to the current cell so decideDirection, which skips the centring check here, can
            // choose a step right away.
            if (currCell != null &&
                almostOnEarthLevel(speed, false, true) &&
                currCell.cellType == CellType.Rope)
            {
                targetCell = lastTargetCell = getCellPos();
                decideDirection(true);
                if (anim != Anim.HungWalk)
                {
                    setAnimation(Anim.HungWalk, false);
                }
            }
            else
            {
                setAnimation(Anim.Fall, false);
                // Falling into broken stone traps the enemy: the cell and the enemy point at each
                // other and the stuck timer restarts at 0.
                if (currCell != null &&
                    currCell.cellType == CellType.BrokenStone)
                {
                    stuckInCell = currCell;
                    stuckTime = 0;
                    currCell.stuckEnemy = this;
                    return;
                }
                // tendToCenter pulls the enemy toward its cell's centre while it falls, so it
                // lands lined up for the grid movement.
                pos.Y += speed;
                tendToCenter(1);
                // On landing, the position is snapped and the target pair reset, so
                // decideDirection sees a reached target and picks a step.
                if (!isAirbone())
                {
                    adjustToEarthLevel();
                    targetCell = lastTargetCell = getCellPos();
                    decideDirection(false);
                }
            }
        }

        /// <summary>
        /// Only the end of TurnAround is handled. When the player is in the same column, the enemy
        /// follows the way the player faces; otherwise it heads toward the player. With no open way
        /// it stands still.
        /// </summary>
        protected override void checkAnimationEnds()
        {
            if (!animPlayer.endedAnimation)
            {
                return;
            }
            if (anim == Anim.TurnAround)
            {
                Point playerCell = GTools.realPositionToCellPosition(g.partida.player.pos);
                Point thisCell = getCellPos();
                if (playerCell.X == thisCell.X)
                {
                    if (g.partida.player.isLookingLeft())
                    {
                        if (canGoLeft(false))
                        {
                            setAnimation(Anim.Run, false);
                            goLeft();
                            return;
                        }
                    }
                    else if (canGoRight(false))
                    {
                        setAnimation(Anim.Run, false);
                        goRight();
                        return;
                    }
                }
                if (playerIsLeft() &&
                    canGoLeft(false))
                {
                    setAnimation(Anim.Run, false);
                    goLeft();
                    return;
                }
                if (playerIsRight() &&
                    canGoRight(false))
                {
                    setAnimation(Anim.Run, false);
                    goRight();
                    return;
                }
                setAnimation(Anim.Stay, false);
            }
        }

        /// <summary>
        /// X is tested before Y, so a diagonal delta such as (-1,-1) gives Left; a zero delta gives
        /// None.
        /// </summary>
        Direction getDirectionFromDelta(Point delta)
        {
            if (delta.X < 0)
            {
                return Direction.Left;
            }
            if (delta.X > 0)
            {
                return Direction.Right;
            }
            if (delta.Y < 0)
            {
                return Direction.Up;
            }
            if (delta.Y > 0)
            {
                return Direction.Down;
            }
            return Direction.None;
        }

        Direction getDirectionFromDelta(Point target, Point source)
        {
            return getDirectionFromDelta(new Point(target.X - source.X, target.Y - source.Y));
        }

        /// <summary>
        /// Looks along row y, starting at cell x and stepping by direction up to count cells, for
        /// another enemy. Example: x=5, direction -1, count 2 checks cells 5, 4 and 3. On the
        /// cpp.chance(20) outcome the enemy's own cell is left out.
        /// </summary>
        bool otherEnemiesAt(int x, int y, int direction, int count)
        {
            int countStart = 0;
            if (cpp.chance(20))
            {
                countStart = 1;
            }
            for (int j = countStart; j <= count; j++)
            {
                int v_x = j * direction;
                for (int i = 0; i < g.level.enemyList.Count(); i++)
                {
                    Enemy ee = g.level.enemyList[i];
                    if (this != ee)
                    {
                        Point checkCell = ee.getCellPos();
                        if (checkCell.X == x + v_x &&
                            checkCell.Y == y)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs only when the enemy stands in its target cell and, unless skipCentered, is centred
        /// on both axes within speed. The checks below go in priority order, and the first that
        /// sets a new target or animation returns.
        /// </summary>
        void decideDirection(bool skipCentered = false)
        {
            int deltaX = 0;
            if (getCellPos() != targetCell)
            {
                return;
            }
            if (!skipCentered &&
                (!isCellCentered(speed) ||
                !isYCellCentered(speed)))
            {
                return;
            }
            // Carrying is settled before the next step, so the Run sprite is already right for it.
            processGrabDropTreasure();
            Direction dir = getDirectionFromDelta(targetCell, lastTargetCell);
            if (dir == Direction.Left)
            {
                deltaX = -1;
            }
            else if (dir == Direction.Right)
            {
                deltaX = 1;
            }
            // If other enemies are on the next two cells ahead, the enemy turns back, when that
            // way is open, to avoid crowding.
            if (deltaX != 0)
            {
                Point currPos = getCellPos();
                if (otherEnemiesAt(currPos.X, currPos.Y, deltaX, 2))
                {
                    if (deltaX < 0 &&
                        canGoRight(false))
                    {
                        goRight();
                        return;
                    }
                    if (deltaX > 0 &&
                        canGoLeft(false))
                    {
                        goLeft();
                        return;
                    }
                }
            }
            Point playerCell = GTools.realPositionToCellPosition(g.partida.player.pos);
            Point enemyCell = getCellPos();
            // The player is in the same column on another row and this enemy cannot climb either
            // way. If the player stands still, or on a cpp.chance(15) outcome, the enemy plays
            // TurnAround, provided the side the player faces is open.
            if (playerCell.X == enemyCell.X &&
                !canGoUp(true) &&
                !canGoDown(true) &&
                g.partida.player.getCellPos().Y != enemyCell.Y &&
                (!g.partida.player.didMoveLastFrame() || cpp.chance(15)))
            {
                if (g.partida.player.isLookingLeft() &&
                    canGoLeft(false))
                {
                    setAnimation(Anim.TurnAround, false);
                    return;
                }
                if (!g.partida.player.isLookingLeft() &&
                    canGoRight(false))
                {
                    setAnimation(Anim.TurnAround, false);
                    return;
                }
            }
            // A random walk keeps going until an axis toward the player opens up, the way is
            // blocked, or the chance after each step ends it.
            if (continueUntilBlocked)
            {
                if (ableToGoInUnblockedAxis(dir))
                {
                    continueUntilBlocked = false;
                }
                else if (canGoDirection[(int)dir](false))
                {
                    goDirection[(int)dir]();
                    if (cpp.chance(10))
                    {
                        continueUntilBlocked = false;
                    }
                    return;
                }
                else
                {
                    continueUntilBlocked = false;
                }
            }
            // Vertical moves toward the player come before horizontal ones, but never straight
            // back the way the enemy just came.
            if (playerIsUp() &&
                canGoUp(true) &&
                dir != Direction.Down)
            {
                goUp();
                setAnimation(Anim.Climb, false);
                return;
            }
            // From a rope skipCentered is true, so centring is not required to drop down. A
            // hanging enemy starts falling; otherwise it climbs down stairs.
            if (playerIsDown() &&
                canGoDown(!skipCentered) &&
                dir != Direction.Up)
            {
                goDown();
                if (anim != Anim.HungWalk)
                {
                    setAnimation(Anim.Climb, false);
                    return;
                }
                setAnimation(Anim.Fall, false);
                return;
            }
            // When the player is on the left and the enemy has just moved right, it keeps going
            // right while it can instead of turning back at once. Other cases fall back to a
            // random step that avoids reversing.
            if (playerIsLeft())
            {
                if (canGoLeft(false))
                {
                    if (dir == Direction.Right)
                    {
                        if (canGoRight(false))
                        {
                            goRight();
                            return;
                        }
                    }
                    else
                    {
                        goLeft();
                        return;
                    }
                }
                goRandomValidPosition(dir);
                return;
            }
            if (playerIsRight())
            {
                if (canGoRight(false))
                {
                    if (dir == Direction.Left)
                    {
                        if (canGoLeft(false))
                        {
                            goLeft();
                            return;
                        }
                    }
                    else
                    {
                        goRight();
                        return;
                    }
                }
                goRandomValidPosition(dir);
                return;
            }
            goRandomValidPosition(dir);
        }

        /// <summary>
        /// True when the axis across the current heading offers an open step toward the player:
        /// vertical for a horizontal heading, horizontal for a vertical one. None gives false.
        /// </summary>
        bool ableToGoInUnblockedAxis(Direction dir)
        {
            if (dir == Direction.Right ||
                dir == Direction.Left)
            {
                if (canGoUp(true) && playerIsUp())
                {
                    return true;
                }
                if (canGoDown(true) && playerIsDown())
                {
                    return true;
                }
                return false;
            }
            if (dir == Direction.Up ||
                dir == Direction.Down)
            {
                if (canGoLeft(false) && playerIsLeft())
                {
                    return true;
                }
                if (canGoRight(false) && playerIsRight())
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// The cpp.chance calls make both grabbing and dropping random. The Run animation is
        /// force-set after each so setAnimation swaps between the plain and carrying sprites, which
        /// an unforced call would skip because the animation is already Run.
        /// </summary>
        void processGrabDropTreasure()
        {
            if (grabbedTreasure != null)
            {
                // Gold is dropped only in an Empty cell with no object in it, and it is placed one
                // row below the enemy.
                if (getCurrentCell().cellType == CellType.Empty &&
                    g.level.getObjectAt(getCellPos()) == null &&
                    cpp.chance(10))
                {
                    dropTreasure(1);
                    if (anim == Anim.Run)
                    {
                        setAnimation(Anim.Run, true);
                    }
                    return;
                }
                return;
            }
            else
            {
                Point enemyCell = getCellPos();
                GameObject obj = g.level.getObjectAt(enemyCell);
                if (obj == null)
                {
                    return;
                }
                // Only gold objects of either kind that no other enemy holds can be taken.
                if (!(obj is GoldObject) &&
                    !(obj is GoldObject2))
                {
                    return;
                }
                if (obj.broughtByEnemy != null)
                {
                    return;
                }
                if (cpp.chance(25))
                {
                    obj.broughtByEnemy = this;
                    grabbedTreasure = obj;
                    setAnimation(Anim.Run, true);
                }
            }
        }

        /// <summary>
        /// Each go* method starts a one-cell step from the current cell: lastTargetCell becomes the
        /// current cell and targetCell its neighbour.
        /// </summary>
        void goLeft()
        {
            targetCell = lastTargetCell = getCellPos();
            targetCell.X--;
        }

        void goRight()
        {
            targetCell = lastTargetCell = getCellPos();
            targetCell.X++;
        }

        void goUp()
        {
            targetCell = lastTargetCell = getCellPos();
            targetCell.Y--;
        }

        void goDown()
        {
            targetCell = lastTargetCell = getCellPos();
            targetCell.Y++;
        }

        /// <summary>
        /// First tries directions that do not reverse a horizontal heading, then any direction. If
        /// nothing is open, both targets are set to the current cell, which makes the enemy stand
        /// still.
        /// </summary>
        void goRandomValidPosition(Direction currentDirection)
        {
            if (goRandomValidPosition(currentDirection, false))
            {
                return;
            }
            if (goRandomValidPosition(currentDirection, true))
            {
                return;
            }
            targetCell = lastTargetCell = getCellPos();
        }

        /// <summary>
        /// Tries the four directions in turn, starting at a random index and wrapping. Example:
        /// firstItem 2 gives order 2, 3, 0, 1, which is Left, Right, Up, Down. The first open one
        /// is taken and starts a continue-until-blocked walk.
        /// </summary>
        bool goRandomValidPosition(Direction currentDirection, bool allowInversePaths)
        {
            int firstItem = cpp.randBetween(0, 4);
            int i;
            for (i = 0; i < 4; i++)
            {
                int order = (i + firstItem) % 4;
                if (!allowInversePaths &&
                ((currentDirection == Direction.Left && order == (int)Direction.Right) ||
                 (currentDirection == Direction.Right && order == (int)Direction.Left)))
                {
                    continue;
                }
                if (canGoDirection[order](false))
                {
                    goDirection[order]();
                    continueUntilBlocked = true;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// The result depends only on whether the cell beside the enemy counts as a wall to
        /// Cell.isWall.
        /// </summary>
        bool canGoRight(bool requiredCentered = false)
        {
            Point pt = getCellPos();
            Cell rightCell = g.level.getCellAt(pt.X + 1, pt.Y);
            if (!Cell.isWall(rightCell, true))
            {
                return true;
            }
            return false;
        }

        bool canGoLeft(bool requiredCentered = false)
        {
            Point pt = getCellPos();
            Cell leftCell = g.level.getCellAt(pt.X - 1, pt.Y);
            if (!Cell.isWall(leftCell, true))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Shows an explosion, drops any carried gold, and moves the enemy to a random appear
        /// point. deadCount is set to 1, which hides it and starts the respawn countdown.
        /// </summary>
        public void killEnemy()
        {
            Point currCell = getCellPos();
            ParticleManager.addExplosion(new Vector2(pos.X, pos.Y), currCell.Y * g.GrSz);
            if (grabbedTreasure != null)
            {
                dropTreasure(0);
            }
            // The random index is taken between 0 and the number of appear points, so the level
            // needs at least one.
            Point appearPoint = g.level.appearPoints.ToList()[cpp.randBetween(0, g.level.appearPoints.Count())];
            pos.X = appearPoint.X * g.GrSz + 16;
            // The bottom pixel of the appear point's row, as X is its cell's middle.
            pos.Y = appearPoint.Y * g.GrSz + g.GrSz - 1;
            deadCount = 1;
            // The kill counter for the level stops at three times the level's enemy count.
            if (g.partida.killedThisLevel < g.level.enemyCount * 3)
            {
                g.partida.killedThisLevel++;
            }
        }

        /// <summary>
        /// Respawn is refused while the player is fewer than 8 cells away horizontally and fewer
        /// than 6 vertically, using whole cells from integer division. Example: 7 cells across but
        /// 10 down gives dy 10, so the enemy respawns.
        /// </summary>
        bool tryToRespawn()
        {
            Point playerPos = g.partida.player.pos;
            int dx = Math.Abs(playerPos.X - pos.X) / g.GrSz;
            int dy = Math.Abs(playerPos.Y - pos.Y) / g.GrSz;

            if (dx < 8 &&
                dy < 6)
            {
                return false;
            }
            // Resets animation, trapping and the target pair, so the next update starts from a
            // clean standing state.
            setAnimation(Anim.Stay, false);
            stuckInCell = null;
            targetCell = lastTargetCell = getCellPos();
            return true;
        }

        /// <summary>
        /// Makes the enemy stand still in its current cell, so the next decideDirection call picks
        /// its first step.
        /// </summary>
        public void initializeTargetCell()
        {
            targetCell = lastTargetCell = getCellPos();
        }

        /// <summary>
        /// Setting the current animation again does nothing unless forceSet is true. Any real
        /// change restarts the animation from frame 0, with looping and playing turned back on.
        /// </summary>
        public override void setAnimation(Anim _anim, bool forceSet = false)
        {
            if (!forceSet &&
                anim == _anim)
            {
                return;
            }
            anim = _anim;
            animPlayer.currentFrame = 0;
            animPlayer.endedAnimation = false;
            animPlayer.stillAnim = false;
            animPlayer.noLoop = false;
            switch (anim)
            {
                case Anim.Fall:
                    {
                        // Falling alone plays once and stops instead of looping.
                        animPlayer.animSprites = GameGfx.enemyFall;
                        animPlayer.interframeDelay = 15;
                        animPlayer.noLoop = true;
                        break;
                    }
                case Anim.HungWalk:
                    {
                        animPlayer.animSprites = GameGfx.enemyHung;
                        animPlayer.interframeDelay = 3;
                        break;
                    }
                case Anim.Climb:
                    {
                        animPlayer.animSprites = GameGfx.enemyClimb;
                        animPlayer.interframeDelay = 3;
                        break;
                    }
                case Anim.Stuck:
                    {
                        animPlayer.animSprites = GameGfx.enemyTrapped;
                        animPlayer.interframeDelay = 3;
                        break;
                    }
                case Anim.Run:
                    {
                        // The sprite choice depends on grabbedTreasure at the time of the call, so
                        // a change in carrying needs a forced Run call to show.
                        if (grabbedTreasure != null)
                        {
                            animPlayer.animSprites = GameGfx.enemyGrabRun;
                        }
                        else
                        {
                            animPlayer.animSprites = GameGfx.enemyRun;
                        }
                        animPlayer.interframeDelay = 5;
                        break;
                    }
                case Anim.TurnAround:
                    {
                        animPlayer.animSprites = GameGfx.enemyTurnAround;
                        animPlayer.interframeDelay = 8;
                        break;
                    }
                default:
                    {
                        // Stay and every animation without its own case use the standing sprites.
                        animPlayer.animSprites = GameGfx.enemyStay;
                        animPlayer.interframeDelay = 5;
                        break;
                    }
            }
        }

        /// <summary>
        /// A dead enemy waiting to respawn is not drawn.
        /// </summary>
        public override void draw(int offsetX, int offsetY, Color col)
        {
            if (deadCount > 0)
            {
                return;
            }
            base.draw(offsetX, offsetY, col);
        }
    }
}
