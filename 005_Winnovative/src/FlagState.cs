/// <summary>
/// Two-valued flag state, with Enabled as one and Disabled as zero.
/// </summary>
internal enum FlagState
{
	Enabled = 1,
	Disabled = 0
}
