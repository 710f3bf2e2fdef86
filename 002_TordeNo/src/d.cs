/*
 * Holds three static dictionaries from string to int in an internal class; nothing here creates
 * them, so each is null until assigned.
 */
using System.Collections.Generic;
using System.Runtime;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Com.Startapp.Android.Publish;
using Com.Beldarex;

using Snippets;
using TordeNo.Networking;
using Android.Content.Res;
using Android.Views;

internal class d {
	internal static Dictionary<string, int> bh;
	internal static Dictionary<string, int> bi;
	internal static Dictionary<string, int> bj;
}
