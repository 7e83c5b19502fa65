using System.Data;
using static DatabaseHelper;

namespace Refresh
{
	// Reads the customer change feed (CustomerRefresh rows: RefreshCode, CustomerCode, UserCode, Operation).
	internal class RefreshRepository
	{
		public long GetLatestVersion()
		{
			object value = new DatabaseHelper().GetScalar("SELECT MAX(RefreshCode) FROM CustomerRefresh");
			return System.Convert.ToString(value) == "" ? 0L : System.Convert.ToInt64(value);
		}

		public DataTable GetRowsSince(long refreshCode)
		{
			return Query("SELECT RefreshCode, CustomerCode, UserCode, Operation FROM CustomerRefresh WHERE RefreshCode > @p0 ORDER BY RefreshCode", refreshCode);
		}

		// Records a change for the other running cabinets: operation as Structure compares it.
		public void AddChange(long customerCode, string operation)
		{
			Execute("INSERT INTO CustomerRefresh(CustomerCode, UserCode, Operation) VALUES(@p0, @p1, @p2)", customerCode, Session.AppState.UserCode, operation);
		}
	}
}
