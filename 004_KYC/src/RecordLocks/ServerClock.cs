namespace RecordLocks
{
	// The server's date and time as the text the log rows take.
	internal class ServerClock
	{
		public static object GetServerDateTime()
		{
			return Session.AppState.GetServerTimeText();
		}
	}
}
