/*
 * Declares an int-backed pad key enum, numbered 0 (Up) to 13 (Select), and two callback delegates.
 */
using Microsoft.Xna.Framework.Input;

namespace Snippets
{
    public enum PadKey : int
    { Up, Down, Left, Right, Square, X, O, Triangle, L1, L2, R1, R2, Start, Select };
    public delegate void InAppPurchasesRefreshedCallback();
    public delegate void InAppErrorMessageCallback(string msg);
}
