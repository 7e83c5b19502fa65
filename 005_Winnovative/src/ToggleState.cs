/// <summary>
/// Two-valued toggle state, with On as one and Off as zero.
/// </summary>
internal enum ToggleState
{
	On = 1,
	Off = 0
}
