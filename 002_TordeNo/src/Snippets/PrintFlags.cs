/*
 * Defines text-printing options as bit flags that combine by OR, plus a parameterless thread-start
 * delegate.
 */
namespace Snippets
{
    public enum PrintFlags
    {
        /// <summary>
        /// Bit flags; Scale is 32.
        /// </summary>
        None = 0,
        /// <summary>
        /// XCentered and Center are aliases of this bit, as Middle is of YCentered.
        /// </summary>
        Centered = 1,
        XCentered = Centered,
        Center = Centered,
        Colorize = 2,
        Alpha = 4,
        RightAlign = 8,
        YCentered = 16,
        Middle = YCentered,
        Scale = 32,
        FixedFont = 64
    };

	public delegate void KThreadStart	();
}
