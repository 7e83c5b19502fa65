/*
 * Declares the internal class FormResetter, which has no members.
 */
namespace FormHelpers
{
	internal class FormResetter
	{
	}
}
