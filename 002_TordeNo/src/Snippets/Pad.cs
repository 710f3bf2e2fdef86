/*
 * Wraps one gamepad's state in a previous and a current snapshot and maps PadKey values onto the
 * pad's buttons, giving held, just-pressed and just-released queries. update moves the current
 * snapshot into the last one and polls again. It must run once per frame before the queries, so
 * that the edge checks cover exactly one frame.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;

namespace Snippets
{
    public class Pad
    {
        GamePadState lastPadState;
        GamePadState currentPadState;
        PlayerIndex playerIndex;
        /// <summary>
        /// Both snapshots are read at construction, so the edge queries report nothing until update
        /// sees a change.
        /// </summary>
        public Pad(PlayerIndex _playerIndex)
        {
            playerIndex = _playerIndex;

            lastPadState = GamePad.GetState(playerIndex);

            currentPadState = GamePad.GetState(playerIndex);
        }
        public void update()
        {
                lastPadState = currentPadState;
                currentPadState = GamePad.GetState(playerIndex);
        }
        /// <summary>
        /// Maps a PadKey to a button in the given snapshot. The state is passed by ref, so one
        /// routine serves both snapshots without copying the struct. L1 and L2 both read
        /// LeftShoulder, and R1 and R2 both read RightShoulder, so each of these pairs always gives
        /// the same answer. Any PadKey not listed falls through to false.
        /// </summary>
        bool buttonDown(ref GamePadState state, PadKey key)
        {
            switch (key)
            {
                case PadKey.Up:
                    return state.DPad.Up == ButtonState.Pressed;
                case PadKey.Down:
                    return state.DPad.Down == ButtonState.Pressed;
                case PadKey.Left:
                    return state.DPad.Left == ButtonState.Pressed;
                case PadKey.Right:
                    return state.DPad.Right == ButtonState.Pressed;

                case PadKey.Square:
                    return state.Buttons.X == ButtonState.Pressed;
                case PadKey.X:
                    return state.Buttons.A == ButtonState.Pressed;
                case PadKey.O:
                    return state.Buttons.B == ButtonState.Pressed;
                case PadKey.Triangle:
                    return state.Buttons.Y == ButtonState.Pressed;

                case PadKey.L1:
                    return state.Buttons.LeftShoulder == ButtonState.Pressed;
                case PadKey.L2:
                    return state.Buttons.LeftShoulder == ButtonState.Pressed;
                case PadKey.R1:
                    return state.Buttons.RightShoulder == ButtonState.Pressed;
                case PadKey.R2:
                    return state.Buttons.RightShoulder == ButtonState.Pressed;
                case PadKey.Start:
                    return state.Buttons.Start == ButtonState.Pressed;
                case PadKey.Select:
                    return state.Buttons.Back == ButtonState.Pressed;
            }
            return false;
        }
        public bool buttonDown(PadKey key)
        {
            return buttonDown(ref currentPadState, key);
        }
        public bool buttonJustPressed(PadKey key)
        {

            // True only on the frame where the key is down now but was up in the previous
            // snapshot; holding the key returns false from the next update on.
            if (buttonDown(ref currentPadState, key) && !buttonDown(ref lastPadState, key))
                return true;
            return false;
        }
        public bool buttonJustReleased(PadKey key)
        {
            // The mirror of buttonJustPressed: true only on the frame where the key was down in
            // the previous snapshot and is up now.
            if (!buttonDown(ref currentPadState, key) && buttonDown(ref lastPadState, key))
                return true;
            return false;
        }

    }
}
