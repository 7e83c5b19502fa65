/*
 * Runs maintenance commands on login records through DatabaseHelper, each built from strings
 * decoded by Utilities.DecodeBase64Unicode. The parameterless static methods take the user code
 * and server time from Session.AppState, while the instance methods take the user code as an
 * argument. No method catches exceptions, so database and conversion errors reach the caller.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace LogMaintenance
{
	internal class LogMaintenanceTasks
	{
		/// <summary>
		/// Uses the same decoded prefix as DeleteUserLogins and DeleteUserLogin, then appends the
		/// session user code, a decoded separator, GetServerTimeText and a decoded suffix.
		/// ExecuteCommand's result is discarded.
		/// </summary>
		public static void UpdateLoginTimestamp()
		{
			string cmdText = Utilities.DecodeBase64Unicode("ZABlAGwAZQB0AGUAIABmAHIAbwBtACAAbABvAGcAaQBuAHUAcwBlAHIAIAB3AGgAZQByAGUAIAB1AHMAZQByAGMAbwBkAGUAPQAgAA==") + Session.AppState.UserCode + Utilities.DecodeBase64Unicode("LAAnAA==") + Session.AppState.GetServerTimeText() + Utilities.DecodeBase64Unicode("JwApAA==");
			DatabaseHelper db = new DatabaseHelper();
			db.ExecuteCommand(cmdText);
		}
		public static void DeleteUserLogins()
		{
			string cmdText = Utilities.DecodeBase64Unicode("ZABlAGwAZQB0AGUAIABmAHIAbwBtACAAbABvAGcAaQBuAHUAcwBlAHIAIAB3AGgAZQByAGUAIAB1AHMAZQByAGMAbwBkAGUAPQAgAA==") + Session.AppState.UserCode;
			DatabaseHelper db = new DatabaseHelper();
			db.ExecuteCommand(cmdText);
		}
		/// <summary>
		/// The server time text sits between the decoded prefix and the decoded middle, and the
		/// session user code comes last.
		/// </summary>
		public static void UpdateLoginDate()
		{
			string cmdText = Utilities.DecodeBase64Unicode("dQBwAGQAYQB0AGUAIABsAG8AZwBpAG4AdQBzAGUAcgAgAHMAZQB0ACAAbABvAGcAaQBuAGQAYQB0AGUAdABpAG0AZQAgAD0AJwA=") + Session.AppState.GetServerTimeText() + Utilities.DecodeBase64Unicode("JwAgAHcAaABlAHIAZQAgAHUAcwBlAHIAYwBvAGQAZQA9ACAA") + Session.AppState.UserCode;
			DatabaseHelper db = new DatabaseHelper();
			db.ExecuteCommand(cmdText);
		}
		/// <summary>
		/// Works like DeleteUserLogins but uses the passed userCode instead of the session's.
		/// </summary>
		public void DeleteUserLogin(long userCode)
		{
			string cmdText = Utilities.DecodeBase64Unicode("ZABlAGwAZQB0AGUAIABmAHIAbwBtACAAbABvAGcAaQBuAHUAcwBlAHIAIAB3AGgAZQByAGUAIAB1AHMAZQByAGMAbwBkAGUAPQAgAA==") + userCode;
			DatabaseHelper db = new DatabaseHelper();
			db.ExecuteCommand(cmdText);
		}
		/// <summary>
		/// Runs a fixed decoded command with nothing appended, so the session and caller input do
		/// not affect it.
		/// </summary>
		public static void ClearOldLogins()
		{
			string cmdText = Utilities.DecodeBase64Unicode("ZABlAGwAZQB0AGUAIABmAHIAbwBtACAAbABvAGcAaQBuAHUAcwBlAHIAIAB3AGgAZQByAGUAIAB1AHMAZQByAGMAbwBkAGUAIABpAG4AIAAoAHMAZQBsAGUAYwB0ACAAVQBzAGUAcgBDAG8AZABlACAAZgByAG8AbQAgAEwAbwBnAGkAbgBVAHMAZQByACAAdwBoAGUAcgBlACAAYwBvAG4AdgBlAHIAdAAoAGIAaQBnAGkAbgB0ACwAIABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAGwAbwBnAGkAbgBEAGEAdABlAFQAaQBtAGUALAAxADEAMgApACsAcgBlAHAAbABhAGMAZQAoAGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAbABvAGcAaQBuAEQAYQB0AGUAVABpAG0AZQAsADEAMQA0ACkALAAnADoAJwAsACcAJwApACkAKwAxADUAMAAwADAAIAA8ACAAYwBvAG4AdgBlAHIAdAAoAGIAaQBnAGkAbgB0ACwAIABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAGcAZQB0AGQAYQB0AGUAKAApACwAMQAxADIAKQArAHIAZQBwAGwAYQBjAGUAKABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAGcAZQB0AGQAYQB0AGUAKAApACwAMQAxADQAKQAsACcAOgAnACwAJwAnACkAKQApAA==");
			DatabaseHelper db = new DatabaseHelper();
			db.ExecuteCommand(cmdText);
		}
		/// <summary>
		/// A null or DBNull scalar converts to "" and yields false, as does 0. Any other number
		/// yields true, and a non-numeric value throws from Convert.ToInt32.
		/// </summary>
		public bool HasLoginRecords(long userCode)
		{
			bool hasLogins = false;
			string cmdText = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABjAG8AdQBuAHQAKAAqACkAIABmAHIAbwBtACAAbABvAGcAaQBuAHUAcwBlAHIAIAB3AGgAZQByAGUAIAB1AHMAZQByAGMAbwBkAGUAIAA9AA==") + userCode;
			DatabaseHelper db = new DatabaseHelper();
			Object loginCount = db.GetScalar(cmdText);
			if (Convert.ToString(loginCount) == "" || (Convert.ToInt32(loginCount) == 0))
				hasLogins = false;
			else hasLogins = true;
			return hasLogins;
		}
		/// <summary>
		/// Applies the same empty-or-zero check as HasLoginRecords, returning 0 in those cases and
		/// the converted count otherwise.
		/// </summary>
		public static int CountLogins()
		{
			int logins;
			string cmdText = Utilities.DecodeBase64Unicode("");
			DatabaseHelper db = new DatabaseHelper();
			Object loginCount = db.GetScalar(cmdText);
			if (Convert.ToString(loginCount) == "" || (Convert.ToInt32(loginCount) == 0))
				logins = 0;
			else logins = Convert.ToInt32(loginCount);
			return logins;
		}
		public System.Data.DataTable GetLoginNames()
		{
			string cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABMAG8AZwBpAG4ATgBhAG0AZQAgAEYAUgBPAE0AIABLAFkAQwBVAHMAZQByAHMALABMAG8AZwBpAG4AVQBzAGUAcgAgAFcASABFAFIARQAgAEsAWQBDAFUAcwBlAHIAcwAuAFUAcwBlAHIAQwBvAGQAZQAgAD0AIABMAG8AZwBpAG4AVQBzAGUAcgAuAFUAcwBlAHIAQwBvAGQAZQA=");
			DatabaseHelper db = new DatabaseHelper();
			return db.GetDataTable(cmdText);
		}
	}
}
