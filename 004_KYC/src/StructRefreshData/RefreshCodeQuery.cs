using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace StructRefreshData
{
	// Reads the customer-structure change feed (StructureRefresh rows: RefreshCode, CustomerCode, StructureCode,
	// ParentCode, UserCode, Operation).
	internal class RefreshCodeQuery
	{
		public long GetRefreshCode()
		{
			object value = new DatabaseHelper().GetScalar("SELECT MAX(RefreshCode) FROM StructureRefresh");
			return System.Convert.ToString(value) == "" ? 0L : System.Convert.ToInt64(value);
		}

		public DataTable GetRefreshRowsAfter(long refreshCode)
		{
			return Query("SELECT RefreshCode, CustomerCode, StructureCode, ParentCode, UserCode, Operation FROM StructureRefresh WHERE RefreshCode > @p0 ORDER BY RefreshCode", refreshCode);
		}

		// Records a change for the other running cabinets: operation as Structure compares it.
		public void AddChange(long customerCode, long structureCode, long parentCode, string operation)
		{
			using (SqlConnection connection = new SqlConnection(Session.AppState.StatusText))
			using (SqlCommand command = new SqlCommand("INSERT INTO StructureRefresh(CustomerCode, StructureCode, ParentCode, UserCode, Operation) VALUES(@CustomerCode, @StructureCode, @ParentCode, @UserCode, @Operation)", connection))
			{
				command.Parameters.AddWithValue("@CustomerCode", customerCode);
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
