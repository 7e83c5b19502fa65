/// <summary>
/// Three detail levels, None, Partial and Full, numbered zero to two.
/// </summary>
internal enum DetailLevel
{
	Full = 2,
	Partial = 1,
	None = 0
}
