using System.Data;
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
			Execute("INSERT INTO GeneralRefresh(StructureCode, ParentCode, UserCode, Operation) VALUES(@p0, @p1, @p2, @p3)", structureCode, parentCode, Session.AppState.UserCode, operation);
		}
	}
}
