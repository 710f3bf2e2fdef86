/*
 * Turns touch, drag or keyboard input into five per-frame flags (up, down, left, right, space),
 * which the game reads after update. update clears every flag and refills them with the method
 * chosen by g.cfg.controlMethod. It then checks taps on the back button and applies level rules:
 * no digging on level 0, directions locked on levels 1 and 3 until space is pressed, and any input
 * ending the blinking pause. Drag input keeps up to four fingers in a static TouchInfo pool,
 * stamped with the game clock each frame so that lifted fingers free their slot.
 */
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Graphics;
using Snippets;


namespace TordeNo
{
    static class Control
    {
        public static bool upPressed, downPressed, leftPressed, rightPressed, spacePressed;
        static TouchInfo[] touchInfo;
        const int TrackedTouches = 4;
        static float playerMoveSpeed;

        static Control()
        {
            touchInfo = new TouchInfo[TrackedTouches];
            playerMoveSpeed = 3.0f;

            for (int i = 0; i < touchInfo.Length; i++)
                touchInfo[i] = new TouchInfo();
        }

        /// <summary>
        /// Fixed buttons in GUI coordinates. Below y 300, left covers x up to 86 and right covers
        /// 86 to 185. Past x 650, down starts at y 400, up covers 305 to 400, and dig covers 100 to
        /// 300. Flags are only set here, so several touches combine.
        /// </summary>
        static void touchControlMethod()
        {
            TouchCollection tc = GestureManager.getTouchState();
            Vector2 a;
            foreach (var touchLocation in tc)
            {
                a = Tools.screenToGui(touchLocation.Position);
                if (a.X <= 86 && a.Y > 300)
                    leftPressed = true;

                if (a.X > 86 && a.X < 185 && a.Y > 300)
                    rightPressed = true;

                if (a.X > 650 )
                {
                    if (a.Y >= 400)
                    downPressed = true;
                    else if (a.Y > 305) 
                    upPressed = true;

                    if ((a.Y > 100) && (a.Y < 300))
                    spacePressed = true;

                }
            }
        }

        static void keyboardControl()
        {
            leftPressed = g.keyb.isKeyDown(Keys.Left);
            rightPressed = g.keyb.isKeyDown(Keys.Right);
            upPressed = g.keyb.isKeyDown(Keys.Up);
            downPressed = g.keyb.isKeyDown(Keys.Down);
            spacePressed = g.keyb.isKeyDown(Keys.Space);
        }

        public static void update()
        {
            spacePressed = rightPressed = leftPressed = downPressed = upPressed = false;

            if (g.cfg.controlMethod == ControlMethod.TouchControl1)
                touchControlMethod();
            else if (g.cfg.controlMethod == ControlMethod.TouchControl2)
                dragControlMethod();
            else if (g.cfg.controlMethod == ControlMethod.Keyboard)
                keyboardControl();
            else
            {
                // Mixed mode takes left and right from dragging and up, down and dig from the
                // fixed buttons. Drag's up/down are dropped, and its left/right are restored after
                // touchControlMethod so the button zones cannot change them. Example: dragging
                // right on the left half while holding x 700, y 350 gives right and up.
                dragControlMethod();

                bool dragLeft = leftPressed, dragRight = rightPressed;
                upPressed = downPressed = false;

                touchControlMethod();
                leftPressed = dragLeft;
                rightPressed = dragRight;
            }

            Rectangle backRect;
            var l = GestureManager.gestureList;
            for (int i = 0; i < l.Count(); i++)
            {
                var gesture = l[i];
                if (gesture.GestureType == GestureType.Tap)
                {
                    // The back button is an 80x60 area at the top-left when Render.backBtnPosX is
                    // 0, otherwise at the top-right; a tap inside it sets g.backPressed.
                    if (Render.backBtnPosX == 0)
                        backRect = new Rectangle(0, 0, 80, 60);
                    else
                        backRect = new Rectangle(g.guiWidth - 80, 0, 80, 60);
                    
                    if (backRect.Contains((int)gesture.Position.X, (int)l[i].Position.Y))
                        g.backPressed = true;
                }
            }

            if (g.nLevel == 0)
                spacePressed = false;


            
            // Pressing space unlocks directions before the lock check, so that same frame's
            // directions already count.
            if ((g.nLevel == 1) || (g.nLevel == 3))
            {
                if ( spacePressed )
                    g.partida.lockedDirections = false;

                if (g.partida.lockedDirections)
                {
                    rightPressed = leftPressed = downPressed = upPressed = false;
                }
            }

            // Any flag set this frame ends the blinking pause; GameClass keeps calling update
            // during that pause for this reason.
            if (g.blinkingPause)
            {
                if (upPressed || downPressed || leftPressed || rightPressed || spacePressed)
                    g.blinkingPause = false;
            }
            
        }

        static TouchInfo getTrackedTouchInfo(int id)
        {
            for (int i = 0; i < touchInfo.Length; i++)
                if (touchInfo[i].id == id)
                    return touchInfo[i];
            return null;
        }

        /// <summary>
        /// Returns the first slot with id 0; if every slot is in use, it reuses the one with the
        /// smallest lastTimeTracked.
        /// </summary>
        static TouchInfo getFreeTouchInfo()
        {
            int i;
            int last = 0;
            for (i = 0; i < touchInfo.Length; i++)
            {
                if (touchInfo[i].id == 0)
                    return touchInfo[i];

                if (touchInfo[i].lastTimeTracked < touchInfo[last].lastTimeTracked)
                    last = i;
            }
            return touchInfo[last];
        }

        /// <summary>
        /// Maps a finger's offset from its base point to a signed speed. The offset is scaled into
        /// units of pixelRange as v and clamped to ±1. Beyond ±1.25 units, basePositionDelta drags
        /// the base along so it trails the finger by exactly 1.25 units. A |v| below minValue
        /// counts as 0. Example with pixelRange 32, base 100, finger 150: v = 1.5625, the base
        /// moves by 50 − 40 = 10 to 110, and v = 1.
        /// </summary>
        static float handleAxis(float currentPosition, float basePosition, float pixelRange, float invPixelRange, float increaseAmount, float minValue, out float basePositionDelta)
        {
            float posDelta;
            basePositionDelta = 0;

            float v = (currentPosition - basePosition) * invPixelRange;

            if (v > 1.0f)
            {
                if (v > 1.25f)
                {
                    posDelta = currentPosition - basePosition;
                    posDelta -= pixelRange * 1.25f;
                    basePositionDelta = posDelta;
                }
                v = 1.0f;
            }

            if (v < -1.0f)
            {
                if (v < -1.25f)
                {
                    posDelta = currentPosition - basePosition;
                    posDelta += pixelRange * 1.25f;
                    basePositionDelta = posDelta;
                }
                v = -1.0f;
            }

            if (v > 0 && v < minValue)
                v = 0;
            if (v < 0 && v > -minValue)
                v = 0;
            return g.tordeNoTime.secondsThisFrame * v * increaseAmount;
        }

        /// <summary>
        /// Settings 0 to 4 scale the drag range from 1.25 down to 0.5, and any other value gives 1;
        /// a larger multiplier needs a longer drag for full speed.
        /// </summary>
        static float sensitivityMultiplier(int value)
        {
            switch (value)
            {
                case 0: return 1.25f;
                case 1: return 1.0f;
                case 2: return 0.8f;
                case 3: return 0.666f;
                case 4: return 0.5f;
            }
            return 1.0f;
        }

        static void handleTouchLeftRight(TouchInfo ti)
        {
            float delta, basePosDelta;
            float multiplier = 1.0f;
            multiplier *= Control.sensitivityMultiplier(g.cfg.movementSensitivity);
            multiplier *= g.densityMultiplier;

            // Example: sensitivity 0 and density 1 give (int)(1.25 × 32) = 40 pixels for full
            // speed, and sensitivity 4 gives 16.
            int pixelRange = (int)(multiplier * 32);
            float invPixelRange = 1.0f / pixelRange;
            float minValue = 0.25f;

            delta = Control.handleAxis(ti.currentPosition.X, ti.basePosition.X, pixelRange, invPixelRange, 
                Control.playerMoveSpeed, minValue, out basePosDelta);

            // delta is seconds × v × 3, so the 0.01 threshold depends on frame length: at 1/60 s
            // the smallest non-zero v of 0.25 gives 0.0125 and registers.
            if (delta < -0.01f)
                Control.leftPressed = true;
            if (delta > 0.01f)
                Control.rightPressed = true;
            ti.basePosition.X += basePosDelta;
        }

        static void handleTouchUpDown(TouchInfo ti)
        {
            float delta, basePosDelta;
            float multiplier = 1.0f;
            multiplier *= Control.sensitivityMultiplier(g.cfg.movementSensitivity);
            multiplier *= g.densityMultiplier;

            int pixelRange = (int)(multiplier * 32);
            float invPixelRange = 1.0f / pixelRange;
            float minValue = 0.25f;
            delta = Control.handleAxis(ti.currentPosition.Y, ti.basePosition.Y, pixelRange, invPixelRange,
                Control.playerMoveSpeed, minValue, out basePosDelta);
            if (delta < -0.01f)
            { 
            Control.upPressed = true;
            }

            if (delta > 0.01f)
                Control.downPressed = true;

            ti.basePosition.Y += basePosDelta;
        }

        static void handleTouchDig(TouchInfo ti)
        {
            Control.spacePressed = true;
        }

        static void handleTouch(TouchInfo ti)
        {
            switch (ti.touchType)
            {
                case TouchType.LeftRight:
                    handleTouchLeftRight(ti);
                    break;
                case TouchType.UpDown:
                    handleTouchUpDown(ti);
                    break;
                case TouchType.Dig:
                    handleTouchDig(ti);
                    break;
            }
        }

        /// <summary>
        /// Decided once, from where the finger first landed. The left half of the GUI width drags
        /// left/right; the right half digs above y 270 and drags up/down below it. The type stays
        /// for the touch's whole life.
        /// </summary>
        static void decideTouchType(ref TouchInfo ti)
        {
            int guiWidth = g.guiWidth;
            int splitLimit = guiWidth / 2;
            Vector2 pos = ti.initialPosition;

            if (pos.X < splitLimit)
                ti.touchType = TouchType.LeftRight;
            else if (pos.Y < 270)
                ti.touchType = TouchType.Dig;
            else
                ti.touchType = TouchType.UpDown;
        }

        static void dragControlMethod()
        {
            int i;
            TouchCollection tc = GestureManager.getTouchState();

            for (i = 0; i < tc.Count; i++)
            {
                TouchInfo ti;
                bool newfinger = false;
                TouchLocation tl = tc[i];

                // Touches are matched to slots by touch id; an unknown id claims a slot and
                // records its start point as both initial and base position.
                ti = getTrackedTouchInfo(tl.Id);
                if (ti == null)
                {
                    ti = getFreeTouchInfo();
                    ti.id = tl.Id;
                    newfinger = true;
                }

                if (newfinger)
                {
                    ti.initialPosition = Tools.screenToGui(tl.Position);
                    ti.initialTime = g.tordeNoTime.totalMilis;
                    ti.basePosition = Tools.screenToGui(tl.Position);
                    decideTouchType(ref ti);
                }
                ti.lastTimeTracked = g.tordeNoTime.totalMilis;
                ti.currentPosition = Tools.screenToGui(tl.Position);    

                handleTouch(ti);
            }

            // Slots not stamped with the current time in this call belong to lifted fingers and
            // are freed by resetting id to 0.
            for (i = 0; i < touchInfo.Length; i++)
            {
                if (touchInfo[i].lastTimeTracked != g.tordeNoTime.totalMilis)
                    touchInfo[i].id = 0;
            }
        }
    }
}
