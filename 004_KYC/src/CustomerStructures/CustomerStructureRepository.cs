/*
 * Reads and changes CustomerStructure folder rows through DatabaseHelper's Query and Execute,
 * which fill @p0, @p1 and so on from their arguments in order. The readers merge a customer's own
 * folders with the shared CustomerCode 0 ones. A successful InsertRecord is followed by a refresh
 * notice that carries the new code. DeleteRecord refuses folders that still hold documents.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace CustomerStructures
{
	// The folders under a customer (CustomerStructure table). A folder with CustomerCode 0 stands under every customer.
	internal class CustomerStructureRepository
	{
		public bool InsertRecord(string structureName, string description, long customerCode, long parentCode)
		{
			// Success is Execute's affected-row count being above 0. A null description is stored
			// as an empty string, and the creation date comes from the database server clock.
			bool inserted = Execute("INSERT INTO CustomerStructure(StructureName,Description,CustomerCode,ParentCode,CreatedBy,CreationDate) VALUES(@p0,@p1,@p2,@p3,@p4,getdate())", structureName, description ?? "", customerCode, parentCode, Session.AppState.UserCode) > 0;
			if (inserted)
				new StructRefreshData.RefreshCodeQuery().AddChange(customerCode, Convert.ToInt64(Query("SELECT MAX(StructureCode) FROM CustomerStructure WHERE CustomerCode = @p0 AND ParentCode = @p1 AND StructureName = @p2", customerCode, parentCode, structureName).Rows[0][0]), parentCode, Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"));
			return inserted;
		}

		public bool StructureCodeExists(long customerCode, long parentCode, string structureName)
		{
			// Only the exact CustomerCode given is matched, so shared code 0 folders are counted
			// only when customerCode is itself 0.
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM CustomerStructure WHERE CustomerCode = @p0 AND ParentCode = @p1 AND StructureName = @p2", customerCode, parentCode, structureName).Rows[0][0]) > 0;
		}

		// Columns of the three readers: StructureCode, StructureName.
		public DataTable GetStructuresByCustomer(long customerCode)
		{
			return GetChildCustomers(customerCode, 0);
		}

		public DataTable GetChildCustomers(long customerCode, long parentCode)
		{
			// With customerCode 0 the IN list holds only shared folders, which is how the
			// Administration tab lists them.
			return Query("SELECT StructureCode, StructureName FROM CustomerStructure WHERE ParentCode = @p1 AND CustomerCode IN (0, @p0) ORDER BY StructureName", customerCode, parentCode);
		}

		public DataTable GetCustomerStructures(long customerCode, long parentCode, long structureCode)
		{
			// The table is empty when the code does not sit under that parent among this
			// customer's or the shared folders.
			return Query("SELECT StructureCode, StructureName FROM CustomerStructure WHERE StructureCode = @p2 AND ParentCode = @p1 AND CustomerCode IN (0, @p0)", customerCode, parentCode, structureCode);
		}

		// The columns of DataAccess.StructureRepository.GetStructureDetails; the documents are the customer's.
		public DataTable GetStructureDetails(long customerCode, long structureCode)
		{
			// The second and fourth columns are always NULL and 0. The count skips documents
			// flagged Deleted.
			return Query("SELECT StructureName, NULL, CreationDate, 0, (SELECT COUNT(*) FROM CustomerDocument WHERE CustomerCode = @p0 AND StructureCode = @p1 AND Deleted = 0) FROM CustomerStructure WHERE StructureCode = @p1", customerCode, structureCode);
		}

		public string GetCodeByStructName(string structureName)
		{
			DataTable table = Query("SELECT StructureCode FROM CustomerStructure WHERE StructureName = @p0", structureName);
			return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0]);
		}

		// A folder that holds documents stays.
		public bool DeleteRecord(long structureCode)
		{
			// NOT EXISTS counts documents of any customer, deleted ones included. A false result
			// covers both a folder in use and a missing code.
			return Execute("DELETE FROM CustomerStructure WHERE StructureCode = @p0 AND NOT EXISTS (SELECT 1 FROM CustomerDocument WHERE StructureCode = @p0)", structureCode) > 0;
		}
	}
}
