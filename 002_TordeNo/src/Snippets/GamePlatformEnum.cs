/*
 * Lists target platforms; the first member, WindowsPhone, is 0 and the rest count up.
 */
namespace Snippets
{
	public enum GamePlatformEnum
	{
		WindowsPhone,
		Windows,
		WindowsRT,
		IPhone,
		Android,
		PSM
	}
}
