/*
 * Records and reads back action-log entries through DatabaseHelper, building every command by
 * joining strings decoded by Utilities.DecodeBase64Unicode with caller values. The three public
 * write methods all funnel into LogAction, which joins eleven parts in a fixed order and runs them
 * with ExecuteCommand. SelectLogs picks one of eight command shapes from the user code, the action
 * name and the date operator, and returns GetDataTable's result. The write, date and delete paths
 * catch every exception and report failure as false or "", while SelectLogs lets exceptions reach
 * the caller.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
namespace ActionLogging
{
	/// <summary>
	/// Has no fields, and each database method creates its own DatabaseHelper, so instances carry
	/// no state and calls may run in any order.
	/// </summary>
	internal class ActionLogger
	{
		/// <summary>
		/// LogAction writes the member name through ToString, so Option07 is stored as "Option07".
		/// Renaming a member changes the text written for new entries, but reordering members does
		/// not.
		/// </summary>
		public enum ActionLogOperation
		{
			Option00,
			Option01,
			Option02,
			Option03,
			Option04,
			Option05,
			Option06,
			Option07,
			Option08,
			Option09,
			Option10,
			Option11,
			Option12,
			Option13,
			Option14,
			Option15,
			Option16,
			Option17,
			Option18,
			Option19,
			Option20,
			Option21,
			Option22,
			Option23,
			Option24,
			Option25,
			Option26,
			Option27,
			Option28,
			Option29,
			Option30,
			Option31,
			Option32,
			Option33,
			Option34,
			Option35,
			Option36,
			Option37,
			Option38,
			Option39,
			Option40,
			Option41,
			Option42,
			Option43,
			Option44,
			StructureImported
		}
		/// <summary>
		/// AddLog, CreateNewAuditUpdateLog and SaveLogRecord are identical wrappers that drop
		/// LogAction's bool, so their callers cannot tell whether the write succeeded.
		/// </summary>
		public void AddLog(ActionLogOperation operation, string actionName) { LogAction(operation, actionName); }
		public void CreateNewAuditUpdateLog(ActionLogOperation operation, string actionName) { LogAction(operation, actionName); }
		public void SaveLogRecord(ActionLogOperation operation, string actionName) { LogAction(operation, actionName); }
		/// <summary>
		/// Returns ExecuteCommand's result. Any exception while building or running the command,
		/// including a null actionName reaching Replace, is caught and returned as false.
		/// </summary>
		public bool LogAction(ActionLogOperation operation, string actionName)
		{
			try
			{
				string cmdText;
				// string.Concat joins the slots in index order, with the literal "','" separators
				// in slots 2, 4 and 6, so moving a value to another slot changes where it lands in
				// the command.
				object[] parts = new object[11];
				parts[0] = Utilities.DecodeBase64Unicode("SQBOAFMARQBSAFQAIABJAE4AVABPACAAQQBjAHQAaQBvAG4ATABvAGcAKABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsAFUAcwBlAHIAQwBvAGQAZQApAFYAQQBMAFUARQBTACgAJwA=");
				// Slots 1 and 7 take times from two separate sources, Session.AppState and
				// RecordLocks.ServerClock, and each is formatted by its own ToString during the
				// concat.
				parts[1] = Session.AppState.GetCurrentTimeStamp();
				parts[2] = "','";
				parts[3] = operation.ToString();
				parts[4] = "','";
				// Replaces one decoded string with another inside actionName before it is
				// inserted, and no other inserted value is altered this way.
				parts[5] = actionName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA=="));
				parts[6] = "','";
				parts[7] = RecordLocks.ServerClock.GetServerDateTime();
				parts[8] = Utilities.DecodeBase64Unicode("JwAsAA==");
				parts[9] = Session.AppState.UserCode;
				parts[10] = Utilities.DecodeBase64Unicode("KQA=");
				cmdText = string.Concat(parts);

				DatabaseHelper db = new DatabaseHelper();
				return db.ExecuteCommand(cmdText);
			}
			catch
			{
				return false;
			}
		}
		/// <summary>
		/// Runs a fixed decoded query through GetScalar, converts the single value with
		/// Convert.ToDateTime and formats it with a decoded format string. A failure at any of
		/// these steps returns "" instead of throwing.
		/// </summary>
		public string GetServerDate()
		{
			try
			{
				string cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABHAEUAVABEAEEAVABFACgAKQA=");
				DatabaseHelper db = new DatabaseHelper();
				string thisdate = Convert.ToDateTime(db.GetScalar(cmdText)).ToString(Utilities.DecodeBase64Unicode("TQBNAC8AZABkAC8AeQB5AHkAeQA="));
				return thisdate;
			}
			catch
			{
				return "";
			}
		}
		/// <summary>
		/// Has no try/catch, so the ArgumentException below and any error from GetDataTable reach
		/// the caller.
		/// </summary>
		public System.Data.DataTable SelectLogs(long userCode, string actionName, string dateOperator, string dateValue)
		{
			// dateOperator must either equal the decoded keyword or pass IsComparisonOperator. Any
			// other value, null included, throws before a command is built.
			if (dateOperator != Utilities.DecodeBase64Unicode("QQBuAHkA") && !IsComparisonOperator(dateOperator))
				throw new ArgumentException("Unsupported comparison operator.", "dateOperator");
			string cmdText = "";
			// Each single quote is doubled before insertion, so O'Neil becomes O''Neil, and null
			// becomes "". dateOperator is inserted exactly as passed and untrimmed, because
			// IsComparisonOperator trims only its own copy.
			string safeName = (actionName ?? "").Replace("'", "''");
			string safeValue = (dateValue ?? "").Replace("'", "''");
			// A nonzero userCode selects the four shapes that append the number. When it is 0, the
			// else branch's shapes omit it.
			if (userCode != 0)
			{
				// Two tests pick the shape: whether the raw actionName equals one decoded value,
				// and whether dateOperator equals the decoded keyword. The four combinations are
				// exhaustive, so cmdText is always set. When every value is used, they are
				// inserted in the order userCode, safeName, dateOperator, safeValue.
				if (actionName == Utilities.DecodeBase64Unicode("") && dateOperator == Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATABvAGcAIABXAEgARQBSAEUAIABVAHMAZQByAEMAbwBkAGUAIAA9ACAA") + userCode;
				else if (actionName != Utilities.DecodeBase64Unicode("") && dateOperator == Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgA" +
					"sAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG" +
					"0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4" +
					"AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATA" +
					"BvAGcAIABXAEgARQBSAEUAIABVAHMAZQByAEMAbwBkAGUAIAA9ACAA") + userCode + Utilities.DecodeBase64Unicode("IABBAE4ARAAgAEEAYwB0AGkAbwBuAF8ATgBhAG0AZQAgAD0AIAAnAA==") + safeName + Utilities.DecodeBase64Unicode("JwA=");
				else if (actionName == Utilities.DecodeBase64Unicode("") && dateOperator != Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATABvAGcAIABXAEgARQBSAEUAIABVAHMAZQByAEMAbwBkAGUAIAA9ACAA") + userCode + Utilities.DecodeBase64Unicode("IABBAE4ARAAgAGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAQQBjAHQAaQBvAG4AXwBEAGEAdABlACwAMQAwADEAKQAgAA==") + dateOperator + Utilities.DecodeBase64Unicode("IAAnAA==") + safeValue + Utilities.DecodeBase64Unicode("JwA=");
				else if (actionName != Utilities.DecodeBase64Unicode("") && dateOperator != Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATABvAGcAIABXAEgARQBSAEUAIABVAHMAZQByAEMAbwBkAGUAIAA9ACAA") + userCode + Utilities.DecodeBase64Unicode("IABBAE4ARAAgAEEAYwB0AGkAbwBuAF8ATgBhAG0AZQAgAD0AIAAnAA==") + safeName + Utilities.DecodeBase64Unicode("JwAgAEEATgBEACAAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABBAGMAdABpAG8AbgBfAEQAYQB0AGUALAAxADAAMQApACAA") + dateOperator + Utilities.DecodeBase64Unicode("IAAnAA==") + safeValue + Utilities.DecodeBase64Unicode("JwA=");
			}
			else
			{
				// The same four tests are applied without a user code. When both tests match, no
				// caller value is inserted at all.
				if (actionName == Utilities.DecodeBase64Unicode("") && dateOperator == Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATABvAGcA");
				else if (actionName != Utilities.DecodeBase64Unicode("") && dateOperator == Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgA" +
					"sAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG" +
					"0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4" +
					"AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATA" +
					"BvAGcAIABXAEgARQBSAEUAIABBAGMAdABpAG8AbgBfAE4AYQBtAGUAIAA9ACAAJwA=") + safeName + Utilities.DecodeBase64Unicode("JwA=");
				else if (actionName == Utilities.DecodeBase64Unicode("") && dateOperator != Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATABvAGcAIABXAEgARQBSAEUAIABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsADEAMAAxACkAIAA=") + dateOperator + Utilities.DecodeBase64Unicode("IAAnAA==") + safeValue + Utilities.DecodeBase64Unicode("JwA=");
				else if (actionName != Utilities.DecodeBase64Unicode("") && dateOperator != Utilities.DecodeBase64Unicode("QQBuAHkA"))
					cmdText = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQALABBAGMAdABpAG8AbgBfAE4AYQBtAGUALABBAGMAdABpAG8AbgAsAEEAYwB0AGkAbwBuAF8ARABhAHQAZQAsACAAKABzAGUAbABlAGMAdAAgAEQAaQBzAHAAbABhAHkATgBhAG0AZQAgAGYAcgBvAG0AIABLAFkAQwBVAHMAZQByAHMAIAB3AGgAZQByAGUAIABVAHMAZQByAEMAbwBkAGUAIAA9AEEAYwB0AGkAbwBuAEwAbwBnAC4AVQBzAGUAcgBDAG8AZABlACkAIABhAHMAIAAiAFUAcwBlAHIAIABOAGEAbQBlACIAIABGAFIATwBNACAAQQBjAHQAaQBvAG4ATABvAGcAIABXAEgARQBSAEUAIABBAGMAdABpAG8AbgBfAE4AYQBtAGUAIAA9ACAAJwA=") + safeName + Utilities.DecodeBase64Unicode("JwAgAEEATgBEACAAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABBAGMAdABpAG8AbgBfAEQAYQB0AGUALAAxADAAMQApACAA") + dateOperator + Utilities.DecodeBase64Unicode("IAAnAA==") + safeValue + Utilities.DecodeBase64Unicode("JwA=");
			}
			DatabaseHelper db = new DatabaseHelper();
			return db.GetDataTable(cmdText);
		}
		/// <summary>
		/// Trims a copy of op and matches it against nine operator strings, so " &lt;= " passes,
		/// while null becomes "" and fails.
		/// </summary>
		private static bool IsComparisonOperator(string op)
		{
			switch ((op ?? "").Trim())
			{
				case "=":
				case "<>":
				case "!=":
				case "<":
				case ">":
				case "<=":
				case ">=":
				case "!<":
				case "!>":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Text that is not a 64-bit integer returns false without any database call. Otherwise the
		/// parsed number is appended, not the original text, so " 42 " goes in as 42.
		/// </summary>
		public bool DeleteLog(string logId)
		{
			try
			{
				long numericId;
				if (!long.TryParse(logId, out numericId))
					return false;
				string cmdText = Utilities.DecodeBase64Unicode("RABFAEwARQBUAEUAIABGAFIATwBNACAAQQBDAFQASQBPAE4ATABPAEcAIABXAEgARQBSAEUAIABBAGMAdABpAG8AbgBMAG8AZwBJAEQAPQA=") + numericId;
				DatabaseHelper db = new DatabaseHelper();
				return db.ExecuteCommand(cmdText);
			}
			catch
			{
				return false;
			}
		}
	}
}
