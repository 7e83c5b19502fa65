namespace JL4kBMIec9l5x2lJmX
{
	// The server's date and time as the text the log rows take.
	internal class SettingsHelper
	{
		public static object GetServerDateTime()
		{
			return Session.AppState.GetServerTimeText();
		}
	}
}
