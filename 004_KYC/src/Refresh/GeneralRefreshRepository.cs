using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace Refresh
{
	// Reads the general-structure change feed (GeneralRefresh rows: RefreshCode, StructureCode, ParentCode, UserCode,
	// Operation).
	internal class GeneralRefreshRepository
	{
		public long GetLatestVersion()
		{
			object value = new DatabaseHelper().GetScalar("SELECT MAX(RefreshCode) FROM GeneralRefresh");
			return System.Convert.ToString(value) == "" ? 0L : System.Convert.ToInt64(value);
		}

		public DataTable GetRowsSince(long refreshCode)
		{
			return Query("SELECT RefreshCode, StructureCode, ParentCode, UserCode, Operation FROM GeneralRefresh WHERE RefreshCode > @p0 ORDER BY RefreshCode", refreshCode);
		}

		// Records a change for the other running cabinets: operation as Structure compares it.
		public void AddChange(long structureCode, long parentCode, string operation)
		{
			using (SqlConnection connection = new SqlConnection(Session.AppState.StatusText))
			using (SqlCommand command = new SqlCommand("INSERT INTO GeneralRefresh(StructureCode, ParentCode, UserCode, Operation) VALUES(@StructureCode, @ParentCode, @UserCode, @Operation)", connection))
			{
				command.Parameters.AddWithValue("@StructureCode", structureCode);
				command.Parameters.AddWithValue("@ParentCode", parentCode);
				command.Parameters.AddWithValue("@UserCode", Session.AppState.MaxRecordCount);
				command.Parameters.AddWithValue("@Operation", operation);
				connection.Open();
				command.ExecuteNonQuery();
			}
		}
	}
}
