/*
 * Declares the main game states, the states of the in-game overlay menu, and the kinds of touch
 * gesture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace TordeNo {
    public enum FSMStatus
    {
        FSM_INITIALIZE = 0,
        /// <summary>
        /// States after FSM_INITIALIZE count up from 0, so FSM_NONE is 6 and FSM_GAME_OVER is 7.
        /// </summary>
        FSM_LOAD_P1,
        FSM_LOAD_P2,
        FSM_LOAD_END,
        FSM_MENU,
        FSM_PLAYING,
        FSM_NONE,
        FSM_GAME_OVER
    }

    public enum IngameMenuStatus
    {
        None = 0,
        PauseMenu = 1,
        EndLevelMenu = 2,
        DeadMenu = 3,
        /// <summary>
        /// Nothing and Invisible are aliases of None (0), so all three compare equal.
        /// </summary>
        Nothing = None,
        Invisible = None,
    }

    enum TouchType {
        None,
        LeftRight,
        UpDown,
        Dig,
    }
}
