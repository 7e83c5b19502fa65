/*
 * Reads and writes user access rights through DatabaseHelper. Each SQL command is built as a
 * string from base64 fragments, decoded by Utilities.DecodeBase64Unicode, plus the caller's
 * values. Every method creates its own DatabaseHelper, so no state is shared between calls and
 * they can run in any order. The two write methods return ExecuteCommand's flag and let exceptions
 * propagate. Most reads catch every exception and return a default of 0, "" or false, which
 * callers cannot tell apart from a real empty result.
 */
using System;

namespace AccessRights
{
  internal class RightsRepository
  {
    #region Methods

    public RightsRepository()
    {
    }

    static RightsRepository()
    {
    }

    /// <summary>
    /// userCode is appended as plain digits. rightsCode is null-coalesced to "" and then passed
    /// through a Replace whose search and replacement strings are themselves decoded fragments, so
    /// a null right code is stored as an empty value instead of throwing. Exceptions from
    /// ExecuteCommand are not caught here.
    /// </summary>
    public bool InsertUserRight(Int64 userCode, string rightsCode)
    {
      String query = Utilities.DecodeBase64Unicode("SQBOAFMARQBSAFQAIABJAE4AVABPACAAVQBzAGUAcgBSAGkAZwBoAHQAcwAoAFUAcwBlAHIAQwBvAGQAZQAsAFIAaQBnAGgAdABzAEMAbwBkAGUAKQAgAHYAYQBsAHUAZQBzACgA") + userCode + Utilities.DecodeBase64Unicode("LAAnAA==") + (rightsCode ?? "").Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwApAA==");
      DatabaseHelper database = new DatabaseHelper();
      return database.ExecuteCommand(query);
    }
    /// <summary>
    /// Builds its command the same way as InsertUserRight, including the null-coalesced Replace,
    /// and returns ExecuteCommand's flag unchanged.
    /// </summary>
    public bool UpdateRightsCode(Int64 userCode, string rightsCode)
    {
      String query = Utilities.DecodeBase64Unicode("VQBQAEQAQQBUAEUAIABVAHMAZQByAFIAaQBnAGgAdABzACAAcwBlAHQAIABSAGkAZwBoAHQAcwBDAG8AZABlACAAPQAgACcA") + (rightsCode ?? "").Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("") + userCode;
      DatabaseHelper database = new DatabaseHelper();
      return database.ExecuteCommand(query);
    }
    /// <summary>
    /// A return of 0 means either no matching right or a failed query, since both paths leave
    /// result at its initial value.
    /// </summary>
    public Int64 FindRightCode(String rightName)
    {
      Int64 result = 0;
      try
        {
        String query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABSAGkAZwBoAHQAcwBDAG8AZABlACAARgBSAE8ATQAgAFIASQBHAEgAVABTACAAdwBoAGUAcgBlACAAUgBpAGcAaAB0AE4AYQBtAGUAIAA9ACAAJwA=") + (rightName ?? "").Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwA=");

        DatabaseHelper database = new DatabaseHelper();
        Object value = database.GetScalar(query);
        // Convert.ToInt64 turns a null scalar into 0, so a missing row yields 0. A DBNull or
        // non-numeric scalar throws instead, and the catch also returns 0. Example: a scalar of 7
        // gives 7.
        if (Convert.ToInt64(value) != 0) result = Convert.ToInt64(value);
        return result;

        }
      catch
      {
        return result;
      }
    }
    public string GetRightName(Int64 rightsCode)
    {
      String result = "";
      try
        {
        String query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABSAGkAZwBoAHQATgBhAG0AZQAgAEYAUgBPAE0AIABSAEkARwBIAFQAUwAgAHcAaABlAHIAZQAgAFIAaQBnAGgAdABzAEMAbwBkAGUAIAA9ACAA") + rightsCode;

        DatabaseHelper database = new DatabaseHelper();
        Object value = database.GetScalar(query);
        // Convert.ToString maps a null scalar to "", so a missing row and a query failure both
        // come back as "".
        if (Convert.ToString(value) != "") result = Convert.ToString(value);
        return result;

        }
      catch
      {
        return result;
      }
    }
    public bool HasUserRight(Int64 userCode)
    {
      bool result = false;
      try
        {
        String query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABDAE8AVQBOAFQAKAAqACkAIABGAFIATwBNACAAVQBzAGUAcgBSAGkAZwBoAHQAcwAgAFcASABFAFIARQAgAFUAcwBlAHIAQwBvAGQAZQAgAD0AIAA=") + userCode;

        DatabaseHelper database = new DatabaseHelper();
        Object value = database.GetScalar(query);
        // Any nonzero scalar, for example 3, gives true. Zero, a null scalar or an exception gives
        // false.
        if (Convert.ToInt64(value) == 0)  result = false; else result = true;
        return result;

        }
      catch
      {
        return result;
      }
    }
    public string GetAccessRights(Int64 userCode)
    {
      String result = "";
      try
        {
        String query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAYwBlAHMAcwBSAGkAZwBoAHQAcwAgAEYAUgBPAE0AIABLAFkAQwBVAHMAZQByAHMAIABXAEgARQBSAEUAIABVAFMARQBSAEMATwBEAEUAIAA9ACAA") + userCode;

        DatabaseHelper database = new DatabaseHelper();
        Object value = database.GetScalar(query);
        // The Convert.ToString check runs first and handles a null scalar, so value.ToString() is
        // only reached when value is not null.
        if (Convert.ToString(value) != "") result = value.ToString();
          else result = "";
        return result;

        }
      catch
      {
        return result;
      }
    }

    // Columns: RightsCode, RightName.
    public System.Data.DataTable GetRights()
    {
      // Uses the static DatabaseHelper.Query rather than an instance and has no try/catch, so
      // unlike the other reads any failure reaches the caller. Rows come back sorted by RightName.
      return DatabaseHelper.Query("SELECT RightsCode, RightName FROM Rights ORDER BY RightName");
    }
    #endregion
    #region Fields

    #endregion
  }
}
