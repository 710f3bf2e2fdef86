/*
 * Groups gameplay enums: effect types, movement directions, animation states with fixed numbers,
 * and input control schemes.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using System.IO.IsolatedStorage;
using Microsoft.Xna.Framework.Media;
using TordeNo.Networking;
using Snippets;

namespace TordeNo
{
    enum EffectType
    {
        Normal,
        Explode,
        LightsOff,
        EndLevel
    }

    enum Direction
    {
        /// <summary>
        /// None is -1, so the four real directions keep the contiguous values 0 to 3.
        /// </summary>
        None = -1, Up = 0, Down = 1, Left = 2, Right = 3
    }

    public enum Anim
    {
        /// <summary>
        /// The numbers are explicit, so each animation keeps its integer value if members are
        /// reordered or added.
        /// </summary>
        None = 0, 
        Stay = 1, 
        Run = 2, 
        Dig = 3, 
        Glitter = 4, 
        Die = 5, 
        HungWalk = 6, 
        Fall = 7, 
        Land = 8, 
        Climb = 9, 
        Stuck = 10, 
        TurnAround = 11
    };

    public enum ControlMethod {
        TouchControl1,
        DragControl,
        MixedControl,
        Keyboard,
        /// <summary>
        /// TouchControl and TouchControl2 are aliases of the first two schemes (0 and 1) and add no
        /// values of their own.
        /// </summary>
        TouchControl = TouchControl1,
        TouchControl2 = DragControl,
    }
}
