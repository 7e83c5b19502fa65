/*
 * Each test instance inserts a fresh customer with a random code and looks up its id. It then
 * exercises the customer structure, customer document and search repositories against that
 * customer. The session's connection string and user code are static and are set before the first
 * repository call.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

// The customer data classes against the SQL Server stand-in (stubs/start-services.sh starts it).
public class CustomerDataTests
{
	readonly CustomerData.CustomerDatabase customers = new CustomerData.CustomerDatabase();
	readonly CustomerDocuments.DocumentRepository documents = new CustomerDocuments.DocumentRepository();
	/// <summary>
	/// Twelve hex characters of a GUID after a T. The code is also built into the form number, PAN
	/// and name, so searches on any of them find only this customer.
	/// </summary>
	readonly string code = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);
	readonly long id;

	public CustomerDataTests()
	{
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		Session.AppState.UserCode = 7001;
		customers.InsertCustomer(code, "F" + code, "Street 1", "555", "Name " + code, "Ms", "N" + code, "P" + code, 1);
		// Column 0 of the customer list is the customer id.
		id = Convert.ToInt64(customers.GetCustomerList().Select("CustomerCode = '" + code + "'")[0][0]);
	}

	static long[] Codes(DataTable table) => table.Rows.Cast<DataRow>().Select(r => Convert.ToInt64(r[0])).ToArray();

	[Fact]
	public void FoldersOfCustomerZeroStandUnderEveryCustomer()
	{
		CustomerStructures.CustomerStructureRepository folders = new CustomerStructures.CustomerStructureRepository();
		// The arguments are name, description, customer id and parent code, with 0 as the parent
		// for top-level folders.
		Assert.True(folders.InsertRecord("Own " + code, "d", id, 0));
		// A folder for customer 0 is listed for this customer as well, while the folder for id +
		// 100000 is not.
		Assert.True(folders.InsertRecord("Shared " + code, "d", 0, 0));
		Assert.True(folders.InsertRecord("Other " + code, "d", id + 100000, 0));
		long own = Convert.ToInt64(folders.GetCodeByStructName("Own " + code));
		Assert.True(folders.InsertRecord("Child " + code, "d", id, own));
		// The name exists at the top level (parent 0) but not under the folder's own code.
		Assert.True(folders.StructureCodeExists(id, 0, "Own " + code));
		Assert.False(folders.StructureCodeExists(id, own, "Own " + code));
		string[] top = folders.GetStructuresByCustomer(id).Rows.Cast<DataRow>().Select(r => (string)r[1]).ToArray();
		Assert.Contains("Own " + code, top);
		Assert.Contains("Shared " + code, top);
		Assert.DoesNotContain("Other " + code, top);
		Assert.Equal("Child " + code, folders.GetChildCustomers(id, own).Rows[0][1]);
		// GetCustomerStructures(id, 0, own) returns exactly one code, the own folder's.
		Assert.Equal(own, Codes(folders.GetCustomerStructures(id, 0, own)).Single());
	}

	[Fact]
	public void DocumentIsFiledReadMovedAndDeleted()
	{
		string file = Path.GetTempFileName();
		File.WriteAllBytes(file, new byte[] { 1, 2, 3 });
		// Both documents are filed under this customer and 5; the move below to 6 makes the
		// document show up under 6 instead.
		Assert.True(documents.SaveDocumentBytes(code, id, 5, 0, code + ".tif", new byte[] { 9, 8, 7 }, "12/01/2026", "Customers\\" + code));
		documents.SaveDocumentWithApproval(code + "b", id, 5, 0, code + "b.pdf", file, "12/01/2026", "Customers\\" + code);
		long[] filed = Codes(customers.GetDocumentNotes(id, 5));
		Assert.Equal(2, filed.Length);
		// GetDocumentScalar returns the document's name, which picks the .tif out of the two.
		long doc = filed.Single(d => documents.GetDocumentScalar(d) == code + ".tif");
		Assert.Equal(id, documents.GetDocumentCustomerCode(doc));
		Assert.Equal(new byte[] { 9, 8, 7 }, File.ReadAllBytes(documents.ExtractDocumentToTemp(doc)));
		// UpdateDocumentData replaces the stored bytes with the file's contents, as the next
		// extraction shows.
		Assert.True(documents.UpdateDocumentData(doc, file));
		Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(documents.ExtractDocumentToTemp(doc)));
		documents.UpdateDocumentCustomer(id, 6, "elsewhere", doc);
		Assert.Equal(doc, Codes(customers.GetDocumentNotes(id, 6)).Single());
		// Deleting with false drops the document from the notes list but leaves its name readable.
		// After deleting with true, extraction returns an empty path.
		Assert.True(documents.DeleteDocument(doc, false));
		Assert.Empty(customers.GetDocumentNotes(id, 6).Rows);
		Assert.Equal(code + ".tif", documents.GetDocumentScalar(doc));
		Assert.True(documents.DeleteDocument(doc, true));
		Assert.Equal("", documents.ExtractDocumentToTemp(doc));
	}

	[Fact]
	public void CustomerSearchLeavesBlankFieldsOutAndJoinsAsChosen()
	{
		// The two decoded strings are passed as the join words between search fields.
		string and = Utilities.DecodeBase64Unicode("QQBOAEQA"), or = Utilities.DecodeBase64Unicode("TwBSAA==");
		SearchQueries.SearchService search = new SearchQueries.SearchService();
		// Blank fields are left out of the search. A non-matching name excludes the customer under
		// the first join word but not under the second.
		Assert.Equal(id, Codes((DataTable)search.SearchCustomers(code, and, "", and, "")).Single());
		Assert.Empty(((DataTable)search.SearchCustomers(code, and, "no such name", and, "")).Rows);
		Assert.Equal(id, Codes((DataTable)search.SearchCustomers(code, or, "no such name", and, "")).Single());
		Assert.Equal(id, Codes((DataTable)search.SearchCustomers("", and, code, and, "P" + code)).Single());
	}
}
