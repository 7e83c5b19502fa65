using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using static DatabaseHelper;

namespace CustomerDocuments
{
	// The customers' documents (CustomerDocument table), filed in the customer's folders.
	internal class DocumentRepository
	{
		// approved: 0 until an approver passes the document.
		public bool SaveDocumentBytes(string unicode, long customerCode, long structureCode, int approved, string documentName, byte[] documentData, string creationDate, string location)
		{
			return Execute("INSERT INTO CustomerDocument(Unicode,CustomerCode,StructureCode,Approved,DocumentName,DocumentData,CreationDate,CurrentLocation,UserCode,FiledDate) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,getdate())", unicode, customerCode, structureCode, approved, documentName, documentData, creationDate, location, Session.AppState.UserCode) > 0;
		}

		public void SaveDocumentWithApproval(string unicode, long customerCode, long structureCode, int approved, string documentName, string filePath, string creationDate, string location)
		{
			SaveDocumentBytes(unicode, customerCode, structureCode, approved, documentName, new DatabaseHelper().ReadFileBytes(filePath), creationDate, location);
		}

		// The text of the document saved under unicode, for the content search (SearchQueries.SearchService).
		public bool InsertSearchData(string unicode, string searchData)
		{
			return Execute("INSERT INTO CustomerDocsearchdata(doccode, searchdata) SELECT DocumentCode, @p1 FROM CustomerDocument WHERE Unicode = @p0", unicode, searchData) > 0;
		}

		public bool UpdateDocumentData(long documentCode, string filePath)
		{
			return Execute("UPDATE CustomerDocument SET DocumentData = @p1 WHERE DocumentCode = @p0", documentCode, new DatabaseHelper().ReadFileBytes(filePath)) > 0;
		}

		// Files the document under another customer folder.
		public void UpdateDocumentCustomer(long customerCode, long structureCode, string location, long documentCode)
		{
			Feed(documentCode, "");
			Execute("UPDATE CustomerDocument SET CustomerCode = @p0, StructureCode = @p1, CurrentLocation = @p2 WHERE DocumentCode = @p3", customerCode, structureCode, location, documentCode);
			Feed(documentCode, Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA=="));
		}

		// Not permanently: the row stays, marked deleted, for restoring.
		public bool DeleteDocument(long documentCode, bool permanently)
		{
			Feed(documentCode, "");
			if (permanently)
				return Execute("DELETE FROM CustomerDocument WHERE DocumentCode = @p0", documentCode) > 0;
			return Execute("UPDATE CustomerDocument SET Deleted = 1, DeletedBy = @p1, DeletionDate = getdate() WHERE DocumentCode = @p0", documentCode, Session.AppState.UserCode) > 0;
		}

		public string GetDocumentScalar(long documentCode)
		{
			DataTable table = Query("SELECT DocumentName FROM CustomerDocument WHERE DocumentCode = @p0", documentCode);
			return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0]);
		}

		public long GetDocumentCustomerCode(long documentCode)
		{
			DataTable table = Query("SELECT CustomerCode FROM CustomerDocument WHERE DocumentCode = @p0", documentCode);
			return table.Rows.Count == 0 ? 0L : Convert.ToInt64(table.Rows[0][0]);
		}

		// Writes the document into the temp folder under its own name; "" if there is no such document.
		public string ExtractDocumentToTemp(long documentCode)
		{
			DataTable table = Query("SELECT DocumentName, DocumentData FROM CustomerDocument WHERE DocumentCode = @p0", documentCode);
			if (table.Rows.Count == 0)
				return "";
			string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(Convert.ToString(table.Rows[0][0])));
			File.WriteAllBytes(path, (byte[])table.Rows[0][1]);
			return path;
		}

		// The deleted documents of a customer; dateOperator as in DateFilter. Columns: DocumentCode, DocumentName,
		// CreationDate, DeletionDate, deleted by, CurrentLocation.
		public DataTable GetDeletedDocuments(long customerCode, string dateOperator, DateTime date)
		{
			return Query("SELECT d.DocumentCode, d.DocumentName, d.CreationDate, d.DeletionDate, u.DisplayName, d.CurrentLocation FROM CustomerDocument d LEFT JOIN KYCUsers u ON u.UserCode = d.DeletedBy WHERE d.Deleted = 1 AND d.CustomerCode = @p0" + DateFilter("d.DeletionDate", dateOperator, "@p1") + " ORDER BY d.DocumentName", customerCode, date.Date);
		}

		// The approved documents of a customer folder (structure 0: filed under the customer itself). Columns:
		// DocumentCode, DocumentName, CreationDate, FiledDate.
		public DataTable GetDocumentList(long customerCode, long structureCode)
		{
			return Query("SELECT DocumentCode, DocumentName, CreationDate, FiledDate FROM CustomerDocument WHERE CustomerCode = @p0 AND StructureCode = @p1 AND Approved = 1 AND Deleted = 0 ORDER BY DocumentName", customerCode, structureCode);
		}

		public bool RestoreDocument(long documentCode)
		{
			return Execute("UPDATE CustomerDocument SET Deleted = 0 WHERE DocumentCode = @p0", documentCode) > 0;
		}

		// The rejected documents of a customer, filed on a day dateOperator picks; the notes come last.
		public DataTable GetRejectedDocuments(long customerCode, string dateOperator, DateTime date)
		{
			return Query("SELECT DocumentCode, DocumentName, CreationDate, FiledDate, CurrentLocation, Notes FROM CustomerDocument WHERE Rejected = 1 AND Deleted = 0 AND CustomerCode = @p0" + DateFilter("FiledDate", dateOperator, "@p1") + " ORDER BY DocumentName", customerCode, date.Date);
		}

		public bool ApproveDocument(long documentCode, string notes)
		{
			bool approved = Execute("UPDATE CustomerDocument SET Approved = 1, Rejected = 0, Notes = @p1, ApprovedBy = @p2 WHERE DocumentCode = @p0", documentCode, notes, Session.AppState.UserCode) > 0;
			Feed(documentCode, Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA=="));
			return approved;
		}

		// Records a change of the document for the other running cabinets (docrefresh, read by Refresh.DocumentRefreshRepository);
		// operation as Structure.UpdateDocument compares it.
		private static void Feed(long documentCode, string operation)
		{
			Execute("INSERT INTO docrefresh(DocumentCode, CustomerCode, ParentCode, UserCode, Operation) SELECT DocumentCode, CustomerCode, StructureCode, @p1, @p2 FROM CustomerDocument WHERE DocumentCode = @p0", documentCode, Session.AppState.UserCode, operation);
		}

		// " AND the day of column is on, before or after the parameter" for "=", "<" and ">"; "" for any other operator.
		internal static string DateFilter(string column, string dateOperator, string parameter)
		{
			return dateOperator == "=" || dateOperator == "<" || dateOperator == ">" ? " AND CAST(" + column + " AS date) " + dateOperator + " " + parameter : "";
		}
	}
}
