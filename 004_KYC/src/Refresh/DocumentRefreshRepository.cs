/*
 * GetCurrentId runs a scalar query and turns a null or empty result into 0. GetRefreshRows appends
 * the given code to its query text and returns the resulting table from a new DatabaseHelper.
 */
namespace Refresh
{

internal class DocumentRefreshRepository
{
	public long GetCurrentId()
	{
		long result = 0L;
		string sql = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABNAEEAWAAoAGMAbwBuAHYAZQByAHQAKABiAGkAZwBpAG4AdAAsAHIAZQBmAHIAZQBzAGgAYwBvAGQAZQApACkAIABmAHIAbwBtACAAZABvAGMAcgBlAGYAcgBlAHMAaAA=");
		DatabaseHelper helper = new DatabaseHelper();
		object maxCode = helper.GetScalar(sql);
		// Convert.ToString gives "" for both null and DBNull, and either case yields 0 instead of
		// a conversion error.
		if (System.Convert.ToString(maxCode) == "")
		{
			result = 0L;
		}
		else
		{
			result = System.Convert.ToInt64(maxCode);
		}
		return result;
	}

	public System.Data.DataTable GetRefreshRows(long refreshCode)
	{
		string sql = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAGQAbwBjAHIAZQBmAHIAZQBzAGgAIAB3AGgAZQByAGUAIABjAG8AbgB2AGUAcgB0ACgAYgBpAGcAaQBuAHQALABSAGUAZgByAGUAcwBoAEMAbwBkAGUAKQA+AA==") + refreshCode;
		DatabaseHelper helper = new DatabaseHelper();
		return helper.GetDataTable(sql);
	}
}
}
