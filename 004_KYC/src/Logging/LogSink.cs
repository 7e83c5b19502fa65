using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace Logging
{
	// Reads the general-document change feed (GeneralDocumentRefresh rows: RefreshCode, DocumentCode, ParentCode,
	// UserCode, Operation).
	internal class LogSink
	{
		public long GetLatestVersion()
		{
			object value = new DatabaseHelper().GetScalar("SELECT MAX(RefreshCode) FROM GeneralDocumentRefresh");
			return System.Convert.ToString(value) == "" ? 0L : System.Convert.ToInt64(value);
		}

		public DataTable GetRowsSince(long refreshCode)
		{
			return Query("SELECT RefreshCode, DocumentCode, ParentCode, UserCode, Operation FROM GeneralDocumentRefresh WHERE RefreshCode > @p0 ORDER BY RefreshCode", refreshCode);
		}

		// Records a change of a general document for the other running cabinets; operation as Structure compares it.
		public void AddChange(long documentCode, string operation)
		{
			using (SqlConnection connection = new SqlConnection(Session.AppState.StatusText))
			using (SqlCommand command = new SqlCommand("INSERT INTO GeneralDocumentRefresh(DocumentCode, ParentCode, UserCode, Operation) SELECT DocumentCode, ParentCode, @UserCode, @Operation FROM GeneralDocument WHERE DocumentCode = @DocumentCode", connection))
			{
				command.Parameters.AddWithValue("@DocumentCode", documentCode);
				command.Parameters.AddWithValue("@UserCode", Session.AppState.MaxRecordCount);
				command.Parameters.AddWithValue("@Operation", operation);
				connection.Open();
				command.ExecuteNonQuery();
			}
		}
	}
}
