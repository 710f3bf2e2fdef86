/*
 * Declares the material kinds of objects and the two game message types.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using TordeNo.Networking;

namespace TordeNo
{
    public enum ObjectMaterial { Wood, Metal, Ice, Unremovable };
    public enum GameMessage { PlayerDead, EnemyDie }
}
