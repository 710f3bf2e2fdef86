/*
 * Tracks keyboard state across frames by keeping the previous and the current snapshot, so callers
 * can tell held keys from keys that changed this frame. update must be called once per frame
 * before the queries. Pressed and released are true only on the frame where the two snapshots
 * differ for that key.
 */
using Microsoft.Xna.Framework.Input;

namespace Snippets {
    public class Keyb {
        KeyboardState lastKeyboardState;
        KeyboardState currentKeyboardState;
        /// <summary>
        /// Both snapshots start out equal, so no key reads as pressed or released until the first
        /// update sees a change.
        /// </summary>
        public Keyb() {
            lastKeyboardState = Keyboard.GetState();
            currentKeyboardState = Keyboard.GetState();
        }
        public void update() {
            lastKeyboardState = currentKeyboardState;
            currentKeyboardState = Keyboard.GetState();
        }
        public bool isKeyDown(Keys key) {
            return currentKeyboardState.IsKeyDown(key);
        }
        /// <summary>
        /// A key held across many frames returns true only on the first of them, because after that
        /// the last snapshot also has it down.
        /// </summary>
        public bool isKeyPressed(Keys key) {
            if (!currentKeyboardState.IsKeyDown(key))
                return false;

            if (!lastKeyboardState.IsKeyDown(key))
                return true;

            return false;
        }
        public bool isKeyReleased(Keys key) {
            if (currentKeyboardState.IsKeyDown(key))
                return false;

            if (lastKeyboardState.IsKeyDown(key))
                return true;

            return false;
        }
        public Keys[] getPressedKeys()
        {
            return currentKeyboardState.GetPressedKeys();
        }
    }
}
