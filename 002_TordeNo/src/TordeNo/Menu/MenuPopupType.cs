/*
 * Lists the popups the menu can show: a rating prompt, a control choice and a keyboard-or-touch
 * choice.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;

namespace TordeNo.Menu
{
    enum MenuPopupType
    {
        RateUs,
        PickControl,
        KeyboardOrTouch
    }
}
