/*
 * Stores and retrieves document records and their binary content through DatabaseHelper, creating
 * a new helper in each call and sharing no fields between methods. Each method builds its command
 * text by joining Base64-decoded fragments with the caller's values. String arguments pass through
 * the same Replace pair first, numbers are appended with ToString, and most methods also append
 * Session.AppState.UserCode. Binary content travels separately: InsertDocument and
 * UpdateDocumentData read a file into bytes and hand them to SaveBinary, while
 * SaveDocumentToTempFile writes stored bytes back out under the temp directory and returns that
 * path.
 */
using System;
using System.Data;
using System.IO;

namespace PersonalDocuments
{
	internal class DocumentRepository
	{
		public bool InsertDocument(string unicode, string documentName, long parentCode, string creationDate, string filePath, string currentLocation)
		{
			// The values are appended in a fixed order between the decoded fragments, so
			// reordering any concatenation changes which value lands in which position of the
			// text; parentCode is a long and is appended without the Replace step.
			string query = Utilities.DecodeBase64Unicode("aQBuAHMAZQByAHQAIABpAG4AdABvACAAcABlAHIAcwBvAG4AYQBsAGQAbwBjAHUAbQBlAG4AdAAoAHUAbgBpAGMAbwBkAGUALABkAG8AYwB1AG0AZQBuAHQAbgBhAG0AZQAsAHUAcwBlAHIAYwBvAGQAZQAsAGQAbwBjAHUAbQBlAG4AdABkAGEAdABhACwAYwByAGUAYQB0AGkAbwBuAGQAYQB0AGUALABmAGkAbABlAGQAZABhAHQAZQAsAHAAYQByAGUAbgB0AGMAbwBkAGUALABjAHUAcgByAGUAbgB0AEwAbwBjAGEAdABpAG8AbgApAHYAYQBsAHUAZQBzACgA") + Utilities.DecodeBase64Unicode("JwA=") + unicode.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + "','" + documentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwAsAA==") + Session.AppState.UserCode + Utilities.DecodeBase64Unicode("LABAAEQATwBDAEQAQQBUAEEALAAnAA==") + creationDate.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwAsAGMAbwBuAHYAZQByAHQAKAB2AGEAcgBjAGgAYQByACwAZwBlAHQAZABhAHQAZQAoACkALAAxADAAMQApACwA") + parentCode.ToString() + Utilities.DecodeBase64Unicode("LAAnAA==") + currentLocation.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwApAA==");
			DatabaseHelper dbHelper = new DatabaseHelper();
			// The whole file is read into memory before SaveBinary runs, and the method returns
			// SaveBinary's bool unchanged.
			return dbHelper.SaveBinary(query, dbHelper.ReadFileBytes(filePath));
		}

		public bool IsDocumentNameTaken(string documentName, long parentCode)
		{
			bool result = false;
			string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABjAG8AdQBuAHQAKAAqACkAIABmAHIAbwBtACAAcABlAHIAcwBvAG4AYQBsAGQAbwBjAHUAbQBlAG4AdAAgAHcAaABlAHIAZQAgAHAAYQByAGUAbgB0AGMAbwBkAGUAIAA9ACAA") + parentCode.ToString() + Utilities.DecodeBase64Unicode("IABkAG8AYwB1AG0AZQBuAHQAbgBhAG0AZQA9ACcA") + documentName.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwAgAGEAbgBkACAAdQBzAGUAcgBjAG8AZABlACAAPQA=") + Session.AppState.UserCode;
			object documentCount = new DatabaseHelper().GetScalar(query);
			// Convert.ToString turns a null or DBNull scalar into "", and the || short-circuits so
			// Convert.ToInt64 never sees that case; a count of 0 gives false, and any other count,
			// such as 3, gives true.
			if (Convert.ToString(documentCount) == "" || Convert.ToInt64(documentCount) == 0L)
			{
				result = false;
			}
			else
			{
				result = true;
			}
			return result;
		}

		public bool AddDocumentSearchData(long documentCode, string searchData)
		{
			string query = Utilities.DecodeBase64Unicode("aQBuAHMAZQByAHQAIABpAG4AdABvACAAUABlAHIAcwBvAG4AYQBsAEQAbwBjAHMAZQBhAHIAYwBoAGQAYQB0AGEAKABkAG8AYwBjAG8AZABlACwAcwBlAGEAcgBjAGgAZABhAHQAYQApAHYAYQBsAHUAZQBzACgA") + documentCode.ToString() + Utilities.DecodeBase64Unicode("LAAnAA==") + searchData.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + Utilities.DecodeBase64Unicode("JwApAA==");
			return new DatabaseHelper().ExecuteCommand(query);
		}

		public long GetDocumentCode(string unicode)
		{
			// Convert.ToInt64 parses the unicode argument first, so "00123" is appended as 123,
			// non-numeric text throws FormatException, and a null argument becomes 0.
			string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQAgAGYAcgBvAG0AIABwAGUAcgBzAG8AbgBhAGwAZABvAGMAdQBtAGUAbgB0ACAAdwBoAGUAcgBlACAAYwBvAG4AdgBlAHIAdAAoAGIAaQBnAGkAbgB0ACwAdQBuAGkAYwBvAGQAZQApAD0A") + Convert.ToInt64(unicode).ToString();
			// If GetScalar returns null, Convert.ToInt64 yields 0; a DBNull or non-numeric scalar
			// throws instead.
			return Convert.ToInt64(new DatabaseHelper().GetScalar(query));
		}

		public DataTable GetDocumentList(long parentCode)
		{
			// Both parentCode and the session user code are appended, so the same parentCode can
			// give different lists for different logged-in users.
			string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQAsAGQAbwBjAHUAbQBlAG4AdABuAGEAbQBlACwAYwBvAG4AdgBlAHIAdAAoAHYAYQByAGMAaABhAHIALABjAHIAZQBhAHQAaQBvAG4AZABhAHQAZQAsADEAMAAzACkALABjAG8AbgB2AGUAcgB0ACgAdgBhAHIAYwBoAGEAcgAsAGYAaQBsAGUAZABkAGEAdABlACwAMQAwADMAKQAgAGYAcgBvAG0AIABwAGUAcgBzAG8AbgBhAGwAZABvAGMAdQBtAGUAbgB0ACAAdwBoAGUAcgBlACAAcABhAHIAZQBuAHQAQwBvAGQAZQA9AA==") + parentCode.ToString() + Utilities.DecodeBase64Unicode("IABhAG4AZAAgAHUAcwBlAHIAYwBvAGQAZQAgAD0A") + Session.AppState.UserCode;
			return new DatabaseHelper().GetDataTable(query);
		}

		public string SaveDocumentToTempFile(long documentCode)
		{
			string result = "";
			string storedName = "";
			string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABkAG8AYwB1AG0AZQBuAHQAbgBhAG0AZQAsAGQAbwBjAHUAbQBlAG4AdABkAGEAdABhACAARgBSAE8ATQAgAHAAZQByAHMAbwBuAGEAbABkAG8AYwB1AG0AZQBuAHQAIABXAEgARQBSAEUAIABkAG8AYwB1AG0AZQBuAHQAYwBvAGQAZQA9AA==") + documentCode.ToString();
			DataTable dataTable = new DatabaseHelper().GetDataTable(query);
			if (dataTable.Rows.Count > 0)
			{
				// Column 0 of the first row is used as the file name; column 1 is cast to byte[]
				// below, which throws if that cell is DBNull.
				storedName = dataTable.Rows[0][0].ToString();
				string tempPath = Path.GetFullPath(Path.GetTempPath());
				string fullPath = Path.GetFullPath(Path.Combine(tempPath, storedName));
				// GetFullPath resolves ".." segments, and Path.Combine returns a rooted name as
				// is. A stored name like "..\a.txt" therefore ends outside the temp directory,
				// fails this prefix test and gives "" with nothing written.
				if (!fullPath.StartsWith(tempPath, StringComparison.OrdinalIgnoreCase))
				{
					return "";
				}
				byte[] documentBytes = (byte[])dataTable.Rows[0][1];
				// FileMode.Create overwrites any file already at fullPath, so two documents with
				// the same stored name share one temp file and the later call's bytes remain.
				FileStream fileStream = new FileStream(fullPath, FileMode.Create);
				fileStream.Write(documentBytes, 0, documentBytes.Length);
				fileStream.Seek(0L, SeekOrigin.Begin);
				fileStream.Close();
				// Callers get the full temp path on success, and "" both when no row matched and
				// when the path check failed.
				result = fullPath;
			}
			else
			{
				result = "";
			}
			return result;
		}

		public bool UpdateDocumentData(long documentCode, string filePath)
		{
			string query = Utilities.DecodeBase64Unicode("dQBwAGQAYQB0AGUAIABwAGUAcgBzAG8AbgBhAGwAZABvAGMAdQBtAGUAbgB0ACAAcwBlAHQAIABkAG8AYwB1AG0AZQBuAHQAZABhAHQAYQA9AEAARABPAEMARABBAFQAQQAgAHcAaABlAHIAZQAgAGQAbwBjAHUAbQBlAG4AdABjAG8AZABlAD0A") + documentCode.ToString();
			DatabaseHelper dbHelper = new DatabaseHelper();
			// This follows the same flow as InsertDocument: the file is read to bytes, and
			// SaveBinary receives them with the text built from documentCode.
			return dbHelper.SaveBinary(query, dbHelper.ReadFileBytes(filePath));
		}

		public void MoveDocument(long documentCode, long parentCode, string currentLocation)
		{
			// This text mixes plain and decoded fragments. The ExecuteCommand result is discarded,
			// so callers cannot tell whether a row changed.
			string text = Utilities.DecodeBase64Unicode("dQBwAGQAYQB0AGUAIABwAGUAcgBzAG8AbgBhAGwAZABvAGMAdQBtAGUAbgB0ACAAcwBlAHQAIABwAGEAcgBlAG4AdABjAG8AZABlAD0A") + parentCode.ToString() + ",currentlocation='" + currentLocation.Replace(Utilities.DecodeBase64Unicode("JwA="), Utilities.DecodeBase64Unicode("JwAnAA==")) + "' where documentcode=" + documentCode.ToString() + Utilities.DecodeBase64Unicode("IABhAG4AZAAgAHUAcwBlAHIAYwBvAGQAZQA9AA==") + Session.AppState.UserCode;
			new DatabaseHelper().ExecuteCommand(text);
		}

		public bool DeleteDocument(long documentCode)
		{
			// The readable prefix is followed by a decoded fragment and the session user code; the
			// returned bool is ExecuteCommand's.
			string text = "delete from personaldocument where documentcode=" + documentCode.ToString() + Utilities.DecodeBase64Unicode("IABBAE4ARAAgAHUAcwBlAHIAYwBvAGQAZQA9AA==") + Session.AppState.UserCode;
			return new DatabaseHelper().ExecuteCommand(text);
		}

		public DataTable GetDocument(long documentCode)
		{
			string query = Utilities.DecodeBase64Unicode("cwBlAGwAZQBjAHQAIABkAG8AYwB1AG0AZQBuAHQAbgBhAG0AZQAsAGQAbwBjAHUAbQBlAG4AdABEAGEAdABhACwAYwByAGUAYQB0AGkAbwBuAGQAYQB0AGUAIABmAHIAbwBtACAAcABlAHIAcwBvAG4AYQBsAGQAbwBjAHUAbQBlAG4AdAAgAHcAaABlAHIAZQAgAGQAbwBjAHUAbQBlAG4AdABjAG8AZABlAD0A") + documentCode.ToString() + Utilities.DecodeBase64Unicode("IABhAG4AZAAgAHUAcwBlAHIAYwBvAGQAZQA9AA==") + Session.AppState.UserCode;
			return new DatabaseHelper().GetDataTable(query);
		}
	}
}
