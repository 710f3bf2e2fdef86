/*
 * Drives the player character once per game frame: update reads the input flags of Control and
 * runs, in order, death handling, object pickup, falling or grabbing a rope, rope walking,
 * sideways moves checked against wall cells, climbing and digging. Movement happens in whole steps
 * of speed pixels per frame, and the animation state anim decides which branch runs. Digging only
 * starts the Dig animation and remembers its target; the stone breaks later, when
 * checkAnimationChangedFrame sees frame 3. Death is a frame-counted sequence in processDead that
 * ends in a level reload or the game-over menu, and its counters are saved with the tombstone.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Snippets;

namespace TordeNo
{
    public class Player : Nino
    {
        //For death
        Cell brokenCell;
        /// <summary>
        /// Frames since killPlayer; selects the phase of processDead.
        /// </summary>
        int deadCount;
        /// <summary>
        /// Consecutive airborne frames; spaces and pans the falling sound.
        /// </summary>
        int airboneCount;
        /// <summary>
        /// Pixels per frame the body rises during death; it drops by 1 each frame, so the rise
        /// turns into a fall.
        /// </summary>
        float deadSpeed;

        Point lastPos;

        public Player()
        {
            // Pixels moved per frame when walking, climbing, rope walking and falling.
            speed = 2;
        }

        public override void saveTombstone(KMLWriter kml)
        {
            // The base Nino state is nested under the player node too; loadTombstone reads the
            // same subtree and keys.
            kml.writeProperty("player");
            kml.incTabLevel();
            {
                base.saveTombstone(kml);
                kml.writeProperty("dc", deadCount);
                kml.writeProperty("ac", airboneCount);
                kml.writeProperty("ds", deadSpeed);
                kml.writeSerializedProperty("lp", lastPos);
            }
            kml.decTabLevel();
        }

        public override void loadTombstone(KMLTree _tree)
        {
            KMLTree _treeP = _tree.getSubtree("player");
            // Without a player node nothing is restored, not even the base state.
            if (_treeP == null)
                return;

            base.loadTombstone(_treeP);
            // -1 is the fallback when a key is absent.
            deadCount = _treeP.getInt("dc", -1);
            airboneCount = _treeP.getInt("ac", -1);
            deadSpeed = _treeP.getFloat("ds", -1);
            lastPos = _treeP.getSerializedProperty<Point>("lp");
        }

        public void update()
        {
            // Animations flagged stillAnim (Climb, HungWalk, Die) do not tick here; their frames
            // advance only where movement code calls advanceAnimation.
            if (animPlayer.stillAnim == false)
                animPlayer.advanceAnimation();
            checkAnimationEnds();

            //Walk right or left
            lastPos = pos;
            // lastPos was stored before any branch, so the death flight also counts as movement in
            // didMoveLastFrame.
            if (anim == Anim.Die)
            {
                processDead();
                return;
            }
            pickObjects();

            //Check if airbone
            if (isAirbone())
            {
                playAirboneSound();

                // If processAirbone grabbed a rope it set HungWalk and the frame goes on into rope
                // walking; otherwise a falling frame ends here.
                processAirbone(speed);
                if (anim != Anim.HungWalk)
                    return;
            }
            else
                airboneCount = 0;

		    if (anim == Anim.HungWalk)
		    {
			    processHungWalk(speed);
			    return;
		    }
		
		    //ignore inputs while digging & stuff
		    if (anim == Anim.Dig || anim == Anim.Die)
			    return;

		    // Control
		    disableTendToCenter = false;
		
            if (Control.leftPressed)
            {
                // Probe the cell 15 px to the side, speed px above pos.Y; a wall there blocks the
                // step, but the facing still changes.
                Point targetPos = GTools.realPositionToCellPosition(pos.X - 15, pos.Y - speed);
                Cell nextCell = TordeNo.g.level.getCellAt(targetPos);
                if (Cell.isWall(nextCell) == false)
                {
                    if (anim != Anim.Run)
                        setAnimation(Anim.Run);
                    pos.X -= speed;

                    // When almostOnEarthLevel reports the new spot close to ground level,
                    // adjustToEarthLevel snaps the position onto it.
                    if (almostOnEarthLevel(speed, true, true))
                        adjustToEarthLevel();
                }
                lookingLeft = true;
            }

            // Both directions are processed in one frame; with both keys held the steps cancel and
            // the player ends facing right.
            if (Control.rightPressed)
            {
                Point targetPos = GTools.realPositionToCellPosition(pos.X + 15, pos.Y - speed);
                Cell nextCell = TordeNo.g.level.getCellAt(targetPos);
                if (Cell.isWall(nextCell) == false)
                {
                    if (anim != Anim.Run)
                        setAnimation(Anim.Run);
                    pos.X += speed;

                    if (almostOnEarthLevel(speed, true, true))
                        adjustToEarthLevel();
                }
                lookingLeft = false;
            }

            if (anim == Anim.Run && Control.leftPressed == false && Control.rightPressed == false)
                setAnimation(Anim.Stay);

            if (Control.upPressed)
            {
                if (canGoUp())
                {
                    // setAnimation does nothing when Climb is already set, so the manual
                    // advanceAnimation is what moves climb frames while the key is held.
                    setAnimation(Anim.Climb);
                    animPlayer.advanceAnimation();
                    
                    pos.Y -= speed;
                    if (isAirbone())
                        adjustToEarthLevel();
                }
            }

            if (Control.downPressed)
            {
                if (canGoDown())
                {
                    setAnimation(Anim.Climb);
                    animPlayer.advanceAnimation();
                    
                    pos.Y += speed;
                    // If the new position lies inside a wall cell, adjustToEarthLevel moves it to
                    // ground level.
                    Point c = GTools.realPositionToCellPosition(pos);
                    Cell cell = TordeNo.g.level.getCellAt(c.X,c.Y);
                    if (Cell.isWall(cell))
                        adjustToEarthLevel();

                }
            }

            if (Control.spacePressed)
                processDig();
        }

        /// <summary>
        /// True if the latest update changed pos from the lastPos stored at its start.
        /// </summary>
        public bool didMoveLastFrame()
        {
            if (pos.X != lastPos.X)
                return true;
            if (pos.Y != lastPos.Y)
                return true;

            return false;
        }

        private void playAirboneSound()
        {
            // Reset while rope walking, so the sound series starts over on the next fall.
            if (anim == Anim.HungWalk)
            {
                airboneCount = 0;
                return;
            }
            else
                airboneCount++;
            // Plays on every 7th airborne frame; pan starts near 1 and drops 0.125 per sound
            // (integer division), wrapping by +2 below -1: count 7 gives 0.875, count 119 gives
            // -1.125, wrapped to 0.875.
            if ((airboneCount % 7) != 0)
                return;

            float pan = 1 - ((airboneCount / 7) * 0.125f);
            for (; pan < -1.0f; pan += 2) ;
            Sound.playSfx(Sound.fall0, 1, pan);
        }

        //Death code
        void processDead()
        {
            int cExplode = 15;    //frames toexplode
            deadCount++;
            // The explode effect is set up again on every death frame.
            RenderTargetEffect.initExplodeEffect();
            if (deadCount < cExplode)
            {
                // Frames 1 to 14: scale grows as 1 + 5*v, with v from the eased ratio
                // deadCount/15; deadSpeed is held at 22 for the later flight.
                float v = InterpolatorFunc.fastStartStep(((float)(deadCount) / ((float)(cExplode))));
                scale = 1 + 5 * v;
                deadSpeed = 22;
            }
            else if (deadCount < 20 + cExplode)
            {
                // Frames 15 to 34: the body holds still.
                return;
            }
            else
            {
                RenderTargetEffect.initExplodeEffect();
                animPlayer.advanceAnimation();
                // From frame 35 the body rises by deadSpeed, which drops by 1 per frame:
                // 22+21+...+1 = 253 px up by frame 57, then it falls ever faster.
                pos.Y -= (int)deadSpeed;
                deadSpeed -= 1;
                // Past frame 120 a life is spent; below zero lives the game-over menu opens, the
                // level record is sent and the score is stored, otherwise the level reloads.
                if (deadCount > 120)
                {
                    g.interPartida.lives--;
                    if (g.interPartida.lives < 0)
                    {
                        IngameMenu.resetFlags();
                        g.partida.ingameMenuStatus = IngameMenuStatus.DeadMenu;
                        g.game.addCurrentLevelDataToPassedLevelInfo();
                        TordeNo.Networking.NetSend.sendRecord(g.interPartida.passedLevelData);
                        // Adds 25 per kill and 100 per treasure of this level: a score of 1000
                        // with 2 kills and 1 treasure gives 1150.
                        g.lastScoreSent = g.interPartida.score + (g.partida.killedThisLevel * 25) + (g.partida.pickedTreasures * 100);
                    }
                    else
                    {
                        g.game.loadLevel();
                        return;
                    }
                }
            }
        }

        void processHungWalk(int speed)
        {
            // Off a rope cell the player drops to Stay with centring disabled.
            Cell cont = getCurrentCell();
            if (cont == null || cont.cellType != CellType.Rope)
            {
                setAnimation(Anim.Stay);
                disableTendToCenter = true;
                return;
            }

            if (Control.leftPressed)
            {
                Point targetPos = GTools.realPositionToCellPosition(pos.X - 15, pos.Y - speed);
                Cell nextCell = TordeNo.g.level.getCellAt(targetPos);
                if (Cell.isWall(nextCell) == false)
                {
                    if (anim != Anim.HungWalk)
                        setAnimation(Anim.HungWalk);
                    pos.X -= speed;
                    // HungWalk is stillAnim, so its frames advance only on an actual step.
                    animPlayer.advanceAnimation();
                }
                lookingLeft = true;
            }

            if (Control.rightPressed)
            {
                Point targetPos = GTools.realPositionToCellPosition(pos.X + 15, pos.Y - speed);
                Cell nextCell = TordeNo.g.level.getCellAt(targetPos);
                if (Cell.isWall(nextCell) == false)
                {
                    if (anim != Anim.HungWalk)
                        setAnimation(Anim.HungWalk);
                    pos.X += speed;
                    animPlayer.advanceAnimation();
                }
                lookingLeft = false;
            }

            if (Control.downPressed)
            {
                // Down moves the player speed px below the rope line with centring disabled.
                pos.Y += speed;
                disableTendToCenter = true;
            }
        }

        void processAirbone(int speed)
        {
            Cell c = getCurrentCell();
            bool goHungWalk = false;
            // A falling player grabs the rope when its current cell is a rope and
            // almostOnEarthLevel(speed, false, true) holds; on that frame it does not move.
            if (c!=null && almostOnEarthLevel(speed,false,true) && c.cellType == CellType.Rope)
                goHungWalk = true;

            if (goHungWalk)
            {
                if(anim != Anim.HungWalk)
                    setAnimation(Anim.HungWalk);
                return;
            }


            if (anim != Anim.Fall)
                setAnimation(Anim.Fall);
            // Falls speed px per frame while tendToCenter(1) pulls it toward the cell centre.
            pos.Y += speed;

            tendToCenter(1);

            //Test if we reached the ground
            if (!isAirbone())
            {
                // On landing: snap to ground and play Land, which checkAnimationEnds later turns
                // into Stay.
                animPlayer.advanceAnimation();
                adjustToEarthLevel();
                setAnimation(Anim.Land);
            }
        }

        void processDig()
        {
            if (isAirbone())
                return;
            if (anim == Anim.Dig)
                return;
            Point p = GTools.realPositionToCellPosition(pos);

            int xDir;
            if (lookingLeft)
                xDir = -1;
            else
                xDir = 1;

            // Usual case: the cell beside the player in the facing direction must be open, and the
            // stone below that cell is dug.
            if (canDigAt(p.X + xDir, p.Y))
                if (digIfCellIsStone(p.X + xDir, p.Y + 1))
                    return;


            bool specialDigLogic = false;

            // Fallback when the player stands near the cell edge away from the facing: offset 24
            // or more facing left, 8 or less facing right. It digs the stone under the player's
            // own cell if the cell below on the other side is wall or stairs.
            if (lookingLeft && ((pos.X %g.GrSz) >= 24))
                specialDigLogic = true;

            if (!lookingLeft && ((pos.X%g.GrSz) <= 8))
                specialDigLogic = true;

            if (specialDigLogic)
            {
                Cell c = TordeNo.g.level.getCellAt(p.X - xDir, p.Y + 1);
                if (c == null)
                    return;
                if (Cell.isWall(c) || c.cellType == CellType.Stairs)
                    if (canDigAt(p.X,p.Y))
                        if (digIfCellIsStone(p.X, p.Y + 1))
                        {
                            // On success the player moves to a cell boundary: facing left at
                            // offset 26, pos.X grows by GrSz - 26 to the next cell's edge; facing
                            // right at offset 5, pos.X drops by 5 to its own cell's edge.
                            if (lookingLeft)
                                pos.X += g.GrSz - (pos.X % g.GrSz);
                            else
                                pos.X -= pos.X % g.GrSz;

                            return;
                        }
            }
        }

        /// <summary>
        /// Only starts Dig and records the stone; the cell changes when the Dig animation reaches
        /// frame 3.
        /// </summary>
        bool digIfCellIsStone(int x, int y)
        {
            Cell cell = TordeNo.g.level.getCellAt(x,y);

            if (cell != null && cell.cellType == CellType.Stone)
            {
                setAnimation(Anim.Dig);
                brokenCell = cell;
                return true;
            }
            return false;
        }

        /// <summary>
        /// A target is open unless it is off the map, a wall, stairs, or holds an object that is
        /// neither dying (Die) nor carried by an enemy.
        /// </summary>
        bool canDigAt(int x, int y)
        {
            Cell c = TordeNo.g.level.getCellAt(x, y);
            if (c == null)
                return false;
            //If it's a wall on our way, stone or whatever, we can't dig.
            if (Cell.isWall(c))
                return false;
            if (Cell.isStairs(c))
                return false;
            GameObject obj = TordeNo.g.level.getObjectAt(c.x, c.y);
            if (obj != null && obj.anim != Anim.Die && obj.broughtByEnemy == null)  //If there's an object, it isn't a dead enemy, and is not carried by an enemy
                return false;
            return true;
        }

        //Check if the animation has reached its end. If it has, perform the necessary action.
        protected override void checkAnimationEnds()
        {
            // Only Dig and Land return to Stay when finished; Fall is noLoop and rests on its last
            // frame until landing.
            if (animPlayer.endedAnimation == false)
                return;
            if (anim == Anim.Dig || anim == Anim.Land)
                setAnimation(Anim.Stay);
        }

        void addWalkParticle()
        {
            Vector2 v2 = new Vector2(pos.X, pos.Y);
            ParticleManager.addWalkParticles(v2, isLookingLeft());
        }

        protected override void checkAnimationChangedFrame(object sender, EventArgs e)
        {
            if (animPlayer == null)                 //If the animPlayer is NULL
                return;
            int curFrame = animPlayer.currentFrame;

            if (TordeNo.g.status == FSMStatus.FSM_PLAYING && anim == Anim.Run)
            {
                // Dust is emitted on each Run frame change while the cell walked over is a wall.
                Cell c = getWalkingOverCell();
                if (Cell.isWall(c))
                {
                    addWalkParticle();
                }
                if (curFrame == 2)
                    Sound.playSfx(Sound.stepS1);
                if (curFrame == 6)
                    Sound.playSfx(Sound.stepS2);
            }
            if (anim == Anim.Climb && curFrame == 2)
                    Sound.playSfx(Sound.stepM1);
            
            // The stone is checked again because it may have changed since digIfCellIsStone stored
            // it; breaking clears any stuck enemy and restarts the stone's frame counter.
            if (anim == Anim.Dig && curFrame == 3)    //If the Player is animating its digging
                if (brokenCell != null && brokenCell.cellType == CellType.Stone)    //If the brokenCell is still intact
                {
                    brokenCell.cellType = CellType.BrokenStone;    //Break the brokenCell.
                    brokenCell.stuckEnemy = null;
                    brokenCell.stoneFrameCount = 0;
                    Sound.playSfx(Sound.explosion1);
                }
        }

        public bool isDead()
        {
            return (anim == Anim.Die);
        }

        public void killPlayer()
        {
            // Repeated kills during the death sequence are ignored, so deadCount is never reset
            // partway through.
            if (anim == Anim.Die)
                return;
            setAnimation(Anim.Die);
            deadCount = 0;
            Sound.playSfx(Sound.dead);
        }

        private void pickObjects()
        {
            // Walks the list from the end; objects already disappearing or carried by an enemy are
            // skipped.
            for (int i = g.level.gameObjectList.Count()-1; i >=0; i--)
            {
                var obj = g.level.gameObjectList[i];
                if (obj.disappearing)
                    continue;
                if(obj.broughtByEnemy != null)
                    continue;
                
                float xDif = Math.Abs( obj.pos.X - pos.X );
                float yDif = Math.Abs( obj.pos.Y - pos.Y );

                // Picked up when within 12 px horizontally and 2 px vertically.
                if (xDif < 12 && yDif <= 2)
                    obj.grabbed();
            }
        }

        public override void setAnimation(Anim _anim, bool forceSet = false)
        {
            // Unless forced, setting the current animation again is ignored, so it does not
            // restart from frame 0.
            if (forceSet == false)
                if (anim == _anim)
                    return;
            // Frame and flags go back to looping, ticking defaults before each case overrides
            // them.
            anim = _anim;
            animPlayer.currentFrame = 0;
            animPlayer.endedAnimation = false;
            animPlayer.stillAnim = false;
            animPlayer.noLoop = false;
            switch (anim)
            {
                case Anim.Die:
                    // Die keeps whatever interframeDelay was set before; as stillAnim and noLoop
                    // it advances only in processDead.
                    animPlayer.animSprites = GameGfx.playerDie;
                    animPlayer.stillAnim = true;
                    animPlayer.noLoop = true;
                    break;
                case Anim.Fall:
                    animPlayer.animSprites = GameGfx.playerFall;
                    animPlayer.interframeDelay = 15;
                    animPlayer.noLoop = true;
                    break;
                case Anim.Land:
                    animPlayer.animSprites = GameGfx.playerLand;
                    animPlayer.interframeDelay = 40;
                    animPlayer.noLoop = false;
                    // The landing step sound plays once, when the animation is entered.
                    Sound.playSfx(Sound.stepS1);
                    break;
                case Anim.HungWalk: //'Animates' the hanging diegetics.
                    animPlayer.animSprites = GameGfx.playerHung;
                    animPlayer.interframeDelay = 4;
                    animPlayer.stillAnim = true;
                    break;
                case Anim.Climb:
                    animPlayer.animSprites = GameGfx.playerClimb;
                    animPlayer.interframeDelay = 2;
                    animPlayer.stillAnim = true;
                    break;
                case Anim.Run:
                    animPlayer.animSprites = GameGfx.playerRun;
                    animPlayer.interframeDelay = 5;
                    break;
                case Anim.Dig:
                    animPlayer.animSprites = GameGfx.playerDig;
                    animPlayer.interframeDelay = 4;
                    break;
                // Stay and any other value use the standing sprites.
                default:
                    animPlayer.animSprites = GameGfx.playerStay;
                    animPlayer.interframeDelay = 5;
                    break;
            }
        }
    }
}
