/*
 * Enumerates the kinds of grid cell, starting with Empty at 0.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TordeNo
{
    public enum CellType
    {
        Empty,
        Stone,
        Stairs,
        SolidStone,
        BrokenStone,
        Rope,
        /// <summary>
        /// NONE is an alias of Empty (0), and a member without a value takes the previous one plus
        /// one, so DeadekaLadder is 1, equal to Stone.
        /// </summary>
        NONE = Empty,
        DeadekaLadder,
    };
}
