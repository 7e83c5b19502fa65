using System;

namespace Session
{
	// What the program keeps of the logged-in session: the connection string, the user and the time helpers.
	internal static class AppState
	{
		// The connection string of the program's database; every DatabaseHelper call opens it.
		public static string ConnectionString = "";

		// Login name of the current user.
		public static string UserName = "";

		// User code of the current user, written into the rows the user creates or changes.
		public static long UserCode;

		// Display name of the current user, compared with the user who holds a record lock.
		public static string UserDisplayName = "";

		// A new unique number for a record, from the current time.
		public static string GetCurrentTimeStamp()
		{
			return DateTime.Now.ToString("yyyyMMddHHmmssfff");
		}

		// The database server's time, as SQL Server's default month/day/year text.
		public static string GetServerTimeText()
		{
			object value = new DatabaseHelper().GetScalar("select getdate()");
			DateTime time = value is DateTime ? (DateTime)value : DateTime.Now;
			return time.ToString("MM/dd/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
