/*
 * Stores and reads SMTP settings through DatabaseHelper: sender address, server, user name,
 * password, port and an integer SSL flag. Each command is built from decoded base64 fragments plus
 * the caller's values. The password goes through KYC.LogicData.Encryption.EncryptString on insert
 * and update, and GetPassword reverses it with DecryptString, so only that pair can read the
 * stored value. The static getters each create their own DatabaseHelper, fetch one scalar and
 * convert it to a default when it is null. GetSmtpSettings returns the whole result as a
 * DataTable, or null on failure.
 */
using System;
using System.Data;

namespace MailSettings
{
  internal class SmtpSettingsStore
  {
    #region Methods

    public SmtpSettingsStore()
    {
    }

    static SmtpSettingsStore()
    {
    }

    /// <summary>
    /// Unlike UpdateSmtpSettings, the three text arguments are not null-coalesced, so a null
    /// emailFrom, smtpServer or userName throws before the database is reached. Text values go
    /// through the decoded Replace and are separated by the literal "','" pieces. port and ssl are
    /// appended as bare integers, so port 587 and ssl 1 appear as 587 and 1.
    /// </summary>
    public bool InsertSmtpSettings(string emailFrom, string smtpServer, string userName, string password, Int32 port, Int32 ssl)
    {
      String query = Utilities.DecodeBase64Unicode("SQBOAFMARQBSAFQAIABJAE4AVABPACAAUwBNAFQAUABfAFMAZQB0AHQAaQBuAGcAcwAoAEUAbQBhAGkAbABfAEYAcgBvAG0ALABTAE0AVABQAF8AUwBlAHIAdgBlAHIALABVAHMAZQByAE4AYQBtAGUALABQAGEAcwBzAHcAbwByAGQALABQAG8AcgB0ACwAUwBTAEwAKQBWAEEATABVAEUAUwAoACcA") + emailFrom.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA=="))
       + "','" + smtpServer.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA=="))
       + "','" + userName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA=="))
       + "','" + KYC.LogicData.Encryption.EncryptString(password)
       + Utilities.DecodeBase64Unicode("JwAsAA==") + port
       + Utilities.DecodeBase64Unicode("LAA=") + ssl
       + Utilities.DecodeBase64Unicode("KQA=");

      DatabaseHelper database = new DatabaseHelper();
      return database.ExecuteCommand(query);
    }
    /// <summary>
    /// Null text arguments become "" here before Replace runs. The literal fragments show the
    /// UserName and Password columns being set, with the password encrypted just as in
    /// InsertSmtpSettings.
    /// </summary>
    public bool UpdateSmtpSettings(string emailFrom, string smtpServer, string userName, string password, Int32 port, Int32 ssl)
    {
      String query = Utilities.DecodeBase64Unicode("VQBQAEQAQQBUAEUAIABTAE0AVABQAF8AUwBlAHQAdABpAG4AZwBzACAAUwBFAFQAIABFAG0AYQBpAGwAXwBGAHIAbwBtAD0AJwA=") + (emailFrom ?? "").Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA=="))
        + Utilities.DecodeBase64Unicode("JwAsAFMATQBUAFAAXwBTAGUAcgB2AGUAcgAgAD0AIAAnAA==") + (smtpServer ?? "").Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA=="))
        + "',UserName = '" + (userName ?? "").Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA=="))
        + "',Password = '" + KYC.LogicData.Encryption.EncryptString(password)
        + Utilities.DecodeBase64Unicode("JwAsAFAAbwByAHQAIAA9ACAA") + port
        + Utilities.DecodeBase64Unicode("LABTAFMATAA9AA==") + ssl;

      DatabaseHelper database = new DatabaseHelper();
      return database.ExecuteCommand(query);
    }
    /// <summary>
    /// Returns null rather than throwing when the query fails, so callers must check for null
    /// before reading rows.
    /// </summary>
    public System.Data.DataTable GetSmtpSettings()
    {
      try
      {
        String query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIAAqACAARgBSAE8ATQAgAFMATQBUAFAAXwBTAGUAdAB0AGkAbgBnAHMA");
        DatabaseHelper database = new DatabaseHelper();
        return database.GetDataTable(query);
      }
      catch
      {
        return null;
      }
    }
    public static string GetEmailFrom()
    {
      String query = Utilities.DecodeBase64Unicode("");
      DatabaseHelper database = new DatabaseHelper();
      // Convert.ToString maps a null scalar to "". There is no try/catch, so database errors reach
      // the caller, as in the other static getters.
      return Convert.ToString(database.GetScalar(query));
    }
    public static string GetSmtpServer()
    {
      String query = Utilities.DecodeBase64Unicode("");
      DatabaseHelper database = new DatabaseHelper();
      return Convert.ToString(database.GetScalar(query));
    }
    public static string GetUserName()
    {
      String query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIAB1AHMAZQByAG4AYQBtAGUAIABmAHIAbwBtACAAcwBtAHQAcABfAHMAZQB0AHQAaQBuAGcAcwA=");
      DatabaseHelper database = new DatabaseHelper();
      return Convert.ToString(database.GetScalar(query));
    }
    public static string GetPassword()
    {
      String query = Utilities.DecodeBase64Unicode("");
      DatabaseHelper database = new DatabaseHelper();
      // Decrypts with DecryptString, the counterpart of the EncryptString call used by both the
      // insert and update methods.
      return KYC.LogicData.Encryption.DecryptString(Convert.ToString(database.GetScalar(query)));
    }
    public static int GetPort()
    {
      String query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABwAG8AcgB0ACAAZgByAG8AbQAgAHMAbQB0AHAAXwBzAGUAdAB0AGkAbgBnAHMA");
      DatabaseHelper database = new DatabaseHelper();
      // Convert.ToInt32 returns 0 for a null scalar, so a missing row reads as port 0.
      return Convert.ToInt32(database.GetScalar(query));
    }
    public static bool IsSslEnabled()
    {
      bool result = false;
      String query = Utilities.DecodeBase64Unicode("");

      DatabaseHelper database = new DatabaseHelper();
      Int32 ssl = Convert.ToInt32(database.GetScalar(query));
      // Any nonzero stored value, for example 1, means SSL is on. A value of 0 or a null scalar
      // means it is off.
      if (ssl == 0) result = false; else result = true;
      return result;
    }

    #endregion
    #region Fields

    #endregion
  }
}
