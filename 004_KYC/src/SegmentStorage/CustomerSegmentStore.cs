/*
 * Runs three database operations keyed by a numeric customer ID: an ExecuteCommand that also takes
 * a segment code, a read that returns a DataTable, and a second ExecuteCommand. Each method builds
 * its SQL from decoded base64 fragments and the IDs, and creates its own DatabaseHelper. Every
 * method catches all exceptions, logs the message through KYC.ErrorLogger.addNewLogEntry, and
 * returns false or null instead of throwing.
 */
using System;
using System.Data;

namespace SegmentStorage
{
  internal class CustomerSegmentStore
  {
    #region Methods

    public CustomerSegmentStore()
    {
    }

    static CustomerSegmentStore()
    {
    }

    /// <summary>
    /// Both IDs are Int64 and are concatenated as digits with no quoting, so no escaping step is
    /// needed. For example, customerId 42 and segmentCode 5 appear in the command as 42 and 5.
    /// </summary>
    public bool InsertCustomerSegment(Int64 customerId, Int64 segmentCode)
    {
      try
      {
        String query = Utilities.DecodeBase64Unicode("SQBOAFMARQBSAFQAIABJAE4AVABPACAAQwBVAFMAVABPAE0ARQBSAFMARQBHAE0ARQBOAFQAKABDAFUAUwBUAEkARAAsAFMARQBHAE0ARQBOAFQAQwBPAEQARQApAFYAQQBMAFUARQBTACgA") + customerId + Utilities.DecodeBase64Unicode("LAA=") + segmentCode + Utilities.DecodeBase64Unicode("KQA=");
        DatabaseHelper database = new DatabaseHelper();
        return database.ExecuteCommand(query);
      }
      catch (Exception ex)
      {
        // The log entry receives three decoded fragments plus the exception message. The caller
        // only sees false.
        KYC.ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAFMAZQBnAG0AZQBuAHQA"), Utilities.DecodeBase64Unicode("QQBkAGQAQwB1AHMAdABvAG0AZQByAFMAZQBnAG0AZQBuAHQA"), ex.Message);
        return false;
      }
    }
    /// <summary>
    /// A null return means the query threw and was logged. Callers must check for null before using
    /// the rows.
    /// </summary>
    public System.Data.DataTable GetCustomerSegments(Int64 customerId)
    {
      try
      {
        String query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABTAEUARwBNAEUATgBUAC4AUwBlAGcAbQBlAG4AdABDAG8AZABlACwAUwBFAEcATQBFAE4AVAAuAFMAZQBnAG0AZQBuAHQATgBhAG0AZQAgAEYAUgBPAE0AIABTAEUARwBNAEUATgBUACwAQwBVAFMAVABPAE0ARQBSAFMARQBHAE0ARQBOAFQAIABXAEgARQBSAEUAIABTAEUARwBNAEUATgBUAC4AUwBFAEcATQBFAE4AVABDAE8ARABFACAAPQAgAEMAVQBTAFQATwBNAEUAUgBTAEUARwBNAEUATgBUAC4AUwBFAEcATQBFAE4AVABDAE8ARABFACAAQQBOAEQAIABDAFUAUwBUAE8ATQBFAFIAUwBFAEcATQBFAE4AVAAuAEMAVQBTAFQASQBEACAAPQAgAA==") + customerId;
        DatabaseHelper database = new DatabaseHelper();
        return database.GetDataTable(query);
      }
      catch (Exception ex)
      {
        KYC.ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAFMAZQBnAG0AZQBuAHQA"), Utilities.DecodeBase64Unicode(""), ex.Message);
        return null;
      }
    }
    /// <summary>
    /// Returns ExecuteCommand's flag, or false after logging. The log call passes the same encoded
    /// second and third arguments as InsertCustomerSegment, so entries from the two methods carry
    /// identical values there.
    /// </summary>
    public bool DeleteCustomerSegments(Int64 customerId)
    {
      try
      {
        String query = Utilities.DecodeBase64Unicode("RABFAEwARQBUAEUAIABGAFIATwBNACAAQwBVAFMAVABPAE0ARQBSAFMARQBHAE0ARQBOAFQAIABXAEgARQBSAEUAIABDAHUAcwB0AEkARAAgAD0AIAA=") + customerId;
        DatabaseHelper database = new DatabaseHelper();
        return database.ExecuteCommand(query);
      }
      catch (Exception ex)
      {
        KYC.ErrorLogger.addNewLogEntry(Utilities.DecodeBase64Unicode(""), Utilities.DecodeBase64Unicode("QwB1AHMAdABvAG0AZQByAFMAZQBnAG0AZQBuAHQA"), Utilities.DecodeBase64Unicode("QQBkAGQAQwB1AHMAdABvAG0AZQByAFMAZQBnAG0AZQBuAHQA"), ex.Message);
        return false;
      }
    }

    #endregion
    #region Fields

    #endregion
  }
}
