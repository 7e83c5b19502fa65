/*
 * Reads and writes rows keyed by a structure code by building SQL text and handing it to a new
 * DatabaseHelper on each call. The text is joined from Base64-decoded fragments and the arguments.
 * Numeric codes are appended as they are, and strings pass through EscapeSql first.
 * InsertStructureAccess and GetStructureUsers catch every exception and return false or an empty
 * string. The other three methods let exceptions reach the caller.
 */
namespace DataAccess
{
internal class StructureAccessRepository
{
	/// <summary>
	/// Doubles each single quote so that a quote inside the value stays part of the quoted literal;
	/// for example, it's becomes it''s. Null stays null, and concatenating null adds nothing to the
	/// text.
	/// </summary>
	private static string EscapeSql(string value)
	{
		return value == null ? null : value.Replace("'", "''");
	}

	public bool InsertStructureAccess(long structureCode, string userCode, string creationDate, long createdBy)
	{
		try
		{
			// creationDate goes into the text as a string, not as a typed date, so its format is
			// whatever the caller passed.
			string sql = Utilities.DecodeBase64Unicode("SQBOAFMARQBSAFQAIABJAE4AVABPACAAUwB0AHIAdQBjAHQAdQByAGUAQQBjAGMAZQBzAHMAKABTAHQAcgB1AGMAdAB1AHIAZQBDAG8AZABlACwAVQBzAGUAcgBDAG8AZABlACwAQwByAGUAYQB0AGkAbwBuAEQAYQB0AGUALABDAHIAZQBhAHQAZQBkAEIAeQApAFYAQQBMAFUARQBTACgA") + structureCode + Utilities.DecodeBase64Unicode("LAAnAA==") + EscapeSql(userCode) + "','" + EscapeSql(creationDate) + Utilities.DecodeBase64Unicode("JwAsAA==") + createdBy + Utilities.DecodeBase64Unicode("KQA=");
			DatabaseHelper helper = new DatabaseHelper();
			return helper.ExecuteCommand(sql);
		}
		catch
		{
			return false;
		}
	}

	public string GetStructureUsers(long structureCode)
	{
		string userList = "";
		string result;
		try
		{
			string sql = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABVAHMAZQByAEMAbwBkAGUAIABGAFIATwBNACAAUwB0AHIAdQBjAHQAdQByAGUAQQBjAGMAZQBzAHMAIABXAEgARQBSAEUAIABTAHQAcgB1AGMAdAB1AHIAZQBDAG8AZABlAD0AIAA=") + structureCode;
			DatabaseHelper helper = new DatabaseHelper();
			object structureUsers = helper.GetScalar(sql);
			// Convert.ToString turns null and DBNull into an empty string, so a missing row and an
			// empty column both give "".
			if (System.Convert.ToString(structureUsers) != "")
			{
				userList = structureUsers.ToString();
			}
			else
			{
				userList = "";
			}
			result = userList;
		}
		catch
		{
			result = "";
		}
		return result;
	}

	public string GetStructureText(long structureCode)
	{
		// Uses the same query text as GetStructureUsers, but has no try, so database errors
		// propagate to the caller.
		string sql = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABVAHMAZQByAEMAbwBkAGUAIABGAFIATwBNACAAUwB0AHIAdQBjAHQAdQByAGUAQQBjAGMAZQBzAHMAIABXAEgARQBSAEUAIABTAHQAcgB1AGMAdAB1AHIAZQBDAG8AZABlAD0AIAA=") + structureCode;
		DatabaseHelper helper = new DatabaseHelper();
		object structureUsers = helper.GetScalar(sql);
		return System.Convert.ToString(structureUsers);
	}

	public bool DeleteStructureAccess(long structureCode)
	{
		string sql = Utilities.DecodeBase64Unicode("RABFAEwARQBUAEUAIABGAFIATwBNACAAUwB0AHIAdQBjAHQAdQByAGUAQQBjAGMAZQBzAHMAIAB3AGgAZQByAGUAIABTAHQAcgB1AGMAdAB1AHIAZQBDAG8AZABlAD0A") + structureCode;
		DatabaseHelper helper = new DatabaseHelper();
		return helper.ExecuteCommand(sql);
	}

	public bool UpdateStructureUser(long structureCode, string userCode)
	{
		// Only userCode needs escaping; structureCode is a long and is appended as digits.
		string sql = Utilities.DecodeBase64Unicode("VQBQAEQAQQBUAEUAIABTAHQAcgB1AGMAdAB1AHIAZQBBAGMAYwBlAHMAcwAgAFMARQBUACAAVQBzAGUAcgBDAG8AZABlACAAPQAgACcA") + EscapeSql(userCode) + Utilities.DecodeBase64Unicode("JwAgAFcASABFAFIARQAgAFMAdAByAHUAYwB0AHUAcgBlAEMAbwBkAGUAPQA=") + structureCode;
		DatabaseHelper helper = new DatabaseHelper();
		return helper.ExecuteCommand(sql);
	}
}

}
