/*
 * Reads and changes Customer rows through DatabaseHelper's static Query and Execute, which bind
 * their trailing arguments to @p0, @p1 and onward in order. Taking a customer off the list sets
 * Active to 0. The customer lists show only Active 1 rows, while GetDeletedCustomers,
 * RestoreCustomer and PurgeCustomer work on the Active 0 ones. The three existence checks share
 * Count. InsertCustomer stamps the current user and the server time, then records the new customer
 * for refreshing.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace CustomerData
{
	// The customers (Customer table); a customer taken off the list keeps its row with Active 0.
	internal class CustomerDatabase
	{
		public bool CustomerCodeExists(string customerCode)
		{
			return Count("CustomerCode", customerCode) > 0;
		}

		public bool FormNoExists(string formNo)
		{
			return Count("FormNo", formNo) > 0;
		}

		public bool PanNoExists(string panNo)
		{
			return Count("PANNo", panNo) > 0;
		}

		public void InsertCustomer(string customerCode, string formNo, string address, string phone, string customerName, string title, string nationalId, string panNo, int gender)
		{
			// @p9 is the logged-in user's code, and the creation date comes from the server clock
			// through getdate().
			Execute("INSERT INTO Customer(CustomerCode,FormNo,Address,Phone,CustomerName,Title,NationalID,PANNo,Gender,CreatedBy,CreationDate) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,getdate())", customerCode, formNo, address, phone, customerName, title, nationalId, panNo, gender, Session.AppState.UserCode);
			// The insert returns no id, so the id is read back using the customer code just
			// inserted.
			new Refresh.RefreshRepository().AddChange(GetCustomerId(customerCode), Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"));
		}

		public long GetCustomerId(string customerCode)
		{
			DataTable table = Query("SELECT CustID FROM Customer WHERE CustomerCode = @p0", customerCode);
			// Gives 0 when no customer has the code; with several matches, the first row returned
			// is used.
			return table.Rows.Count == 0 ? 0L : Convert.ToInt64(table.Rows[0][0]);
		}

		// Columns: CustomerCode, FormNo, Address, Phone, CustomerName, Title, NationalID, PANNo, Gender.
		public DataTable GetCustomer(long customerId)
		{
			return Query("SELECT CustomerCode, FormNo, Address, Phone, CustomerName, Title, NationalID, PANNo, Gender FROM Customer WHERE CustID = @p0", customerId);
		}

		public bool UpdateCustomer(long customerId, string address, string phone, string customerName, string title, string nationalId, int gender)
		{
			// True when a row changed; the customer code, form number and PAN number are never
			// changed here.
			return Execute("UPDATE Customer SET Address = @p1, Phone = @p2, CustomerName = @p3, Title = @p4, NationalID = @p5, Gender = @p6 WHERE CustID = @p0", customerId, address, phone, customerName, title, nationalId, gender) > 0;
		}

		// Columns of both lists: CustID, CustomerName, CustomerCode.
		public DataTable GetCustomerList()
		{
			return Query("SELECT CustID, CustomerName, CustomerCode FROM Customer WHERE Active = 1 ORDER BY CustomerName");
		}

		public DataTable GetActiveCustomers(long customerId)
		{
			// Gives one row, or none when the customer is off the list or unknown.
			return Query("SELECT CustID, CustomerName, CustomerCode FROM Customer WHERE CustID = @p0 AND Active = 1", customerId);
		}

		public string GetCustomerName(long customerId)
		{
			DataTable table = Query("SELECT CustomerName FROM Customer WHERE CustID = @p0", customerId);
			// Gives an empty string, not null, for an unknown customer.
			return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0]);
		}

		// The customer's documents in one of its folders. Columns: DocumentCode, DocumentName.
		public DataTable GetDocumentNotes(long customerId, long structureCode)
		{
			return Query("SELECT DocumentCode, DocumentName FROM CustomerDocument WHERE CustomerCode = @p0 AND StructureCode = @p1 AND Deleted = 0 ORDER BY DocumentName", customerId, structureCode);
		}

		// A customer with Status 1 is drawn apart in the tree.
		public static bool CustomerHasStatus(long customerId)
		{
			// COUNT(*) always returns exactly one row, even with no match, so Rows[0][0] always
			// exists.
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM Customer WHERE CustID = @p0 AND Status = 1", customerId).Rows[0][0]) > 0;
		}

		private static long Count(string column, string value)
		{
			// Only the value is a parameter; the column name is spliced into the SQL text, and the
			// three callers pass fixed column names.
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM Customer WHERE " + column + " = @p0", value).Rows[0][0]);
		}

		// The customers taken off the list, in the columns of the Administration grid.
		public DataTable GetDeletedCustomers()
		{
			// The LEFT JOIN keeps customers whose creator has no KYCUsers row; their DisplayName
			// comes back null.
			return Query("SELECT c.CustID, c.CustomerName, c.CustomerCode, c.FormNo, c.PANNo, c.Title, c.NationalID, c.Phone, c.Address, c.Gender, c.CreationDate, u.DisplayName, c.Status FROM Customer c LEFT JOIN KYCUsers u ON u.UserCode = c.CreatedBy WHERE c.Active = 0 ORDER BY c.CustomerName");
		}

		public bool RestoreCustomer(long customerId)
		{
			return Execute("UPDATE Customer SET Active = 1 WHERE CustID = @p0", customerId) > 0;
		}

		// Removes the customer and its documents for good.
		public bool PurgeCustomer(long customerId)
		{
			Execute("DELETE FROM CustomerDocument WHERE CustomerCode = @p0", customerId);
			// The Active = 0 condition means only a customer already off the list is removed; the
			// method returns false when no row matched.
			return Execute("DELETE FROM Customer WHERE CustID = @p0 AND Active = 0", customerId) > 0;
		}
	}
}
