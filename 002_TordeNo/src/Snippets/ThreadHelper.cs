namespace Snippets
{
    public enum PrintFlags
    {
        /// <summary>
        /// Bit flags; 16 is unused and Scale is 32.
        /// </summary>
        None = 0,
        Centered = 1,
        Colorize = 2,
        Alpha = 4,
        RightAlign = 8,
        Scale = 32,
        FixedFont = 64
    };

	public delegate void KThreadStart	();
}
