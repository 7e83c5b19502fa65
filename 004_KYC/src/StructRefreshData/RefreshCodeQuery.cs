using System.Data;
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
			Execute("INSERT INTO StructureRefresh(CustomerCode, StructureCode, ParentCode, UserCode, Operation) VALUES(@p0, @p1, @p2, @p3, @p4)", customerCode, structureCode, parentCode, Session.AppState.UserCode, operation);
		}
	}
}
