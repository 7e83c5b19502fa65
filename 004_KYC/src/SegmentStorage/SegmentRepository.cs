/*
 * Maintains segment records: insertion, renaming, existence and name checks, listings, code
 * lookups, deletion and a count of customer assignments. Every method creates its own
 * DatabaseHelper, builds command text from Base64-decoded fragments joined with the caller's
 * values, and runs it through ExecuteCommand, GetScalar or GetDataTable, keeping no state between
 * calls. Text arguments pass through the same Replace pair before joining, while codes are
 * appended as numbers. The count checks share one rule: an empty scalar or a count of zero means
 * false, and anything else means true.
 */
using System;
using System.Data;

namespace SegmentStorage
{
	internal class SegmentRepository
	{
		public bool InsertSegmentRecord(string segmentName, string description)
		{
			// string.Concat over an object array calls ToString on each element and treats null
			// elements as empty, so the date from RecordLocks.EditModeLocks.GetCurrentDate and the
			// session user code need no conversion here.
			string value = string.Concat(new object[]
			{
				Utilities.DecodeBase64Unicode("SQBOAFMARQBSAFQAIABJAE4AVABPACAAUwBFAEcATQBFAE4AVAAoAFMARQBHAE0ARQBOAFQATgBBAE0ARQAsAEQARQBTAEMAUgBJAFAAVABJAE8ATgAsAEMAcgBlAGEAdABpAG8AbgBEAGEAdABlACwAQwByAGUAYQB0AGUAZABCAHkAKQBWAEEATABVAEUAUwAoACcA"),
				segmentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")),
				Utilities.DecodeBase64Unicode(""),
				description.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")),
				Utilities.DecodeBase64Unicode(""),
				RecordLocks.EditModeLocks.GetCurrentDate(),
				Utilities.DecodeBase64Unicode(""),
				Session.AppState.UserCode,
				Utilities.DecodeBase64Unicode("JwApAA==")
			});
			return new DatabaseHelper().ExecuteCommand(value);
		}

		public bool UpdateSegment(long segmentCode, string segmentName, string description)
		{
			// segmentCode is appended as a number after the name and description, which both pass
			// through the Replace pair.
			string query = Utilities.DecodeBase64Unicode("VQBQAEQAQQBUAEUAIABTAEUARwBNAEUATgBUACAAUwBFAFQAIABTAEUARwBNAEUATgBUAE4AQQBNAEUAIAA9ACAAJwA=") + segmentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwAsAEQARQBTAEMAUgBJAFAAVABJAE8ATgAgAD0AJwA=") + description.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwAgAFcASABFAFIARQAgAFMAZQBnAG0AZQBuAHQAQwBvAGQAZQA9AA==") + segmentCode.ToString();
			return new DatabaseHelper().ExecuteCommand(query);
		}

		public bool SegmentExists(string segmentName)
		{
			bool result = false;
			string text = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABDAE8AVQBOAFQAKAAqACkAIABGAFIATwBNACAAUwBFAEcATQBFAE4AVAAgAFcASABFAFIARQAgAFMARQBHAE0ARQBOAFQATgBBAE0ARQAgAD0AJwA=") + segmentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwA=");
			string countText = Convert.ToString(new DatabaseHelper().GetScalar(text));
			// A null or DBNull scalar becomes "" and short-circuits to false. Otherwise the text
			// is parsed as UInt32, which throws for negative or non-numeric text; a count of 2 is
			// parsed twice and returns true.
			if (countText == "" || Convert.ToUInt32(countText) == 0u)
			{
				result = false;
			}
			else if (Convert.ToUInt32(countText) != 0u)
			{
				result = true;
			}
			return result;
		}

		public bool IsSegmentNameTaken(long segmentCode, string segmentName)
		{
			bool result = false;
			// This uses the same count rule as SegmentExists, but segmentCode is appended after
			// the name clause, so the count depends on both arguments.
			string text = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABDAE8AVQBOAFQAKAAqACkAIABGAFIATwBNACAAUwBFAEcATQBFAE4AVAAgAFcASABFAFIARQAgAFMARQBHAE0ARQBOAFQATgBBAE0ARQAgAD0AJwA=") + segmentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwAgAEEATgBEACAAUwBFAEcATQBFAE4AVABDAE8ARABFACAAIQA9AA==") + segmentCode.ToString();
			string countText = Convert.ToString(new DatabaseHelper().GetScalar(text));
			if (countText == "" || Convert.ToUInt32(countText) == 0u)
			{
				result = false;
			}
			else if (Convert.ToUInt32(countText) != 0u)
			{
				result = true;
			}
			return result;
		}

		public DataTable GetSegmentList()
		{
			// GetSegmentList and GetSegmentSummaries each run one fixed query with no parameters
			// and differ only in their decoded text.
			string query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABTAGUAZwBtAGUAbgB0AEMAbwBkAGUALAAgAFMAZQBnAG0AZQBuAHQATgBhAG0AZQAgAGEAcwAgACIAUwBlAGcAbQBlAG4AdAAiACwAIABEAGUAcwBjAHIAaQBwAHQAaQBvAG4AIABGAFIATwBNACAAUwBlAGcAbQBlAG4AdAA=");
			DatabaseHelper dbHelper = new DatabaseHelper();
			return dbHelper.GetDataTable(query);
		}

		public DataTable GetSegmentSummaries()
		{
			string query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABTAGUAZwBtAGUAbgB0AEMAbwBkAGUALAAgAFMAZQBnAG0AZQBuAHQATgBhAG0AZQAgAEYAUgBPAE0AIABTAGUAZwBtAGUAbgB0AA==");
			DatabaseHelper dbHelper = new DatabaseHelper();
			return dbHelper.GetDataTable(query);
		}

		public long TryGetSegmentCode(string segmentName)
		{
			long result = 0L;
			try
			{
				object storedCode = new DatabaseHelper().GetScalar(Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABTAGUAZwBtAGUAbgB0AEMAbwBkAGUAIABGAFIATwBNACAAUwBlAGcAbQBlAG4AdAAgAFcASABFAFIARQAgAFMAZQBnAG0AZQBuAHQATgBhAG0AZQA9ACcA") + segmentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwA="));
				// For a non-empty scalar the first test passes and the value is converted. For a
				// null scalar Convert.ToInt64 gives 0, so result stays 0. A DBNull or non-numeric
				// scalar throws, and the empty catch turns that into a 0 return.
				if (Convert.ToString(storedCode) != "" || Convert.ToInt64(storedCode) != 0L)
				{
					result = Convert.ToInt64(storedCode);
				}
			}
			catch
			{
			}
			return result;
		}

		public bool DeleteSegment(long segmentCode)
		{
			string query = Utilities.DecodeBase64Unicode("RABFAEwARQBUAEUAIABGAFIATwBNACAAUwBFAEcATQBFAE4AVAAgAFcASABFAFIARQAgAFMARQBHAE0ARQBOAFQAQwBPAEQARQAgAD0A") + segmentCode.ToString();
			return new DatabaseHelper().ExecuteCommand(query);
		}

		public bool IsSegmentAssignedToCustomer(long segmentCode)
		{
			bool result = false;
			string query = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABDAE8AVQBOAFQAKAAqACkAIABGAFIATwBNACAAQwB1AHMAdABvAG0AZQByAFMAZQBnAG0AZQBuAHQAIABXAEgARQBSAEUAIABTAEUARwBNAEUATgBUAEMATwBEAEUAPQA=") + segmentCode.ToString();
			object assignedCount = new DatabaseHelper().GetScalar(query);
			// An empty scalar or a count of 0 means the segment is unassigned; any other count,
			// for example 5, returns true.
			if (Convert.ToString(assignedCount) == "" || Convert.ToInt64(assignedCount) == 0L)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		public long GetSegmentCode(string segmentName)
		{
			long result = 0L;
			string text = Utilities.DecodeBase64Unicode("UwBFAEwARQBDAFQAIABTAEUARwBNAEUATgBUAEMATwBEAEUAIABGAFIATwBNACAAUwBFAEcATQBFAE4AVAAgAFcASABFAFIARQAgAFMARQBHAE0ARQBOAFQATgBBAE0ARQA9ACcA") + segmentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwA=");
			object storedCode = new DatabaseHelper().GetScalar(text);
			// Only an empty string maps to 0. Unlike TryGetSegmentCode there is no catch, so
			// non-numeric text or DBNull throws to the caller.
			if (Convert.ToString(storedCode) == "")
			{
				result = 0L;
			}
			else
			{
				result = Convert.ToInt64(storedCode);
			}
			return result;
		}
	}
}
