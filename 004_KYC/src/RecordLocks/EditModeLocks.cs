using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace RecordLocks
{
	// Marks a record of a table as being edited by a user (EditMode, ModifiedBy columns of that table),
	// so that a second user is told who holds it; and gives the dates new rows are stamped with.
	internal class EditModeLocks
	{
		public static object GetCurrentDate()
		{
			return Session.AppState.GetServerTimeText();
		}

		public static string GetCreationStamp()
		{
			return Session.AppState.GetServerTimeText();
		}

		// The approver written into a rejected document: nobody.
		public static string GetCurrentCategory()
		{
			return "0";
		}

		// tableName and keyColumn are names the program passes, never user input.
		public DataTable GetModifierNames(string tableName, string keyColumn, long recordCode)
		{
			return Query("SELECT t.EditMode, u.DisplayName AS [" + Utilities.DecodeBase64Unicode("TgBhAG0AZQA=") + "] FROM " + tableName + " t LEFT JOIN KYCUsers u ON u.UserCode = t.ModifiedBy WHERE t." + keyColumn + " = @p0", recordCode);
		}

		public void SetEditMode(string tableName, string keyColumn, long recordCode, long userCode)
		{
			Execute("UPDATE " + tableName + " SET EditMode = 1, ModifiedBy = @p1 WHERE " + keyColumn + " = @p0", recordCode, userCode);
		}

		// With no key column, recordCode is a user code and every record that user holds is let go.
		public void ClearEditMode(string tableName, string keyColumn, long recordCode)
		{
			Execute("UPDATE " + tableName + " SET EditMode = 0 WHERE " + (keyColumn == "" ? "ModifiedBy" : keyColumn) + " = @p0", recordCode);
		}
	}
}
