using System.Data;
using static DatabaseHelper;

namespace Refresh
{
	// Reads the general-document change feed (GeneralDocumentRefresh rows: RefreshCode, DocumentCode, ParentCode,
	// UserCode, Operation).
	internal class GeneralDocumentRefreshRepository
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
			Execute("INSERT INTO GeneralDocumentRefresh(DocumentCode, ParentCode, UserCode, Operation) SELECT DocumentCode, ParentCode, @p1, @p2 FROM GeneralDocument WHERE DocumentCode = @p0", documentCode, Session.AppState.UserCode, operation);
		}
	}
}
