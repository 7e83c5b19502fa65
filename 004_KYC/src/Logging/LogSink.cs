using System.Data;
using System.Data.SqlClient;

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

		private static DataTable Query(string sql, params object[] values)
		{
			using (SqlConnection connection = new SqlConnection(Session.AppState.StatusText))
			using (SqlDataAdapter adapter = new SqlDataAdapter(sql, connection))
			{
				for (int i = 0; i < values.Length; i++)
					adapter.SelectCommand.Parameters.AddWithValue("@p" + i, values[i]);
				DataTable table = new DataTable();
				adapter.Fill(table);
				return table;
			}
		}
	}
}
