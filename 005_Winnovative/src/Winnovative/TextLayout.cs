/*
 * Declares the text layout modes, reading or original, that a converter can use.
 */
namespace Winnovative
{
	public enum TextLayout
	{
		ReadingLayout = 1,
		OriginalLayout = 0
	}
}
