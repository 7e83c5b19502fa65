/*
 * Seeds rows whose names start with a per-instance prefix and checks what SearchService returns.
 * Customers are searched by agent, category and segment codes joined by the decoded operator
 * words. The three document kinds are searched by name, indexed text and creation day. Scalar runs
 * SQL and reads the first cell, Column reads one result column sorted as text, and Customer adds a
 * customer with the given links. In the asserted results a code of 0 leaves that criterion out of
 * the customer search.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

// The search form's searches (SearchQueries.SearchService) against the SQL Server stand-in: customers by agent,
// category and segment, and the three kinds of documents by name, text and creation day.
public class SearchTests
{
	readonly SearchQueries.SearchService search = new SearchQueries.SearchService();
	/// <summary>
	/// Every seeded row starts with this 13-character prefix, which tells this run's rows apart
	/// from any others.
	/// </summary>
	readonly string name = "S" + Guid.NewGuid().ToString("N").Substring(0, 12);
	/// <summary>
	/// The results below show and narrowing the match and or widening it.
	/// </summary>
	readonly string and = Utilities.DecodeBase64Unicode("QQBOAEQA"), or = Utilities.DecodeBase64Unicode("TwBSAA==");

	public SearchTests()
	{
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		Session.AppState.UserCode = 7010;
	}

	static long Scalar(string sql, params object[] values)
	{
		DataTable table = DatabaseHelper.Query(sql, values);
		// An empty result gives 0, so statements returning no rows, such as the UPDATE in
		// Customer, can run through it too.
		return table.Rows.Count == 0 ? 0 : Convert.ToInt64(table.Rows[0][0]);
	}

	static string[] Column(object results, int column)
	{
		// Sorting as text makes each comparison independent of the row order the query returns.
		return ((DataTable)results).Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).OrderBy(v => v).ToArray();
	}

	long Customer(string suffix, long agent, long category, long segment)
	{
		new CustomerData.CustomerDatabase().InsertCustomer(name + suffix, "", "", "", "", "", "", "", 0);
		long id = new CustomerData.CustomerDatabase().GetCustomerId(name + suffix);
		Scalar("UPDATE Customer SET AgentID = @p0, CategoryCode = @p1 WHERE CustID = @p2", agent, category, id);
		// A segment of 0 adds no segment row.
		if (segment != 0)
			new SegmentStorage.CustomerSegmentStore().InsertCustomerSegment(id, segment);
		return id;
	}

	[Fact]
	public void CustomersAreFoundByAgentCategoryAndSegment()
	{
		long agent = Scalar("INSERT INTO Agent(AgentCode) VALUES(@p0); SELECT scope_identity()", name);
		long category = Scalar("INSERT INTO Category(CategoryName) VALUES(@p0); SELECT scope_identity()", name);
		long segment = Scalar("INSERT INTO Segment(SegmentName) VALUES(@p0); SELECT scope_identity()", name);
		// Customer a has all three links, b only the agent and c only the segment, so each search
		// below selects a different pair.
		string a = Customer("a", agent, category, segment).ToString(), b = Customer("b", agent, 0, 0).ToString(), c = Customer("c", 0, 0, segment).ToString();

		// Agent AND category, with segment 0 left out, matches only a, because b has no category.
		Assert.Equal(new[] { a }, Column(search.SearchCustomersByIds(agent, and, category, and, 0), 0));
		// Agent OR category matches a and b, which share the agent.
		Assert.Equal(new[] { a, b }.OrderBy(v => v), Column(search.SearchCustomersByIds(agent, or, category, and, 0), 0));
		// With agent 0 left out, category OR segment matches a, which has both, and c, which has
		// the segment, but not b, which has neither.
		Assert.Equal(new[] { a, c }.OrderBy(v => v), Column(search.SearchCustomersByIds(0, and, category, or, segment), 0));
	}

	[Fact]
	public void DocumentsOfEachKindAreFoundByNameTextAndCreationDay()
	{
		string file = Path.GetTempFileName();
		CustomerDocuments.DocumentRepository customer = new CustomerDocuments.DocumentRepository();
		GeneralDocuments.DocumentRepository general = new GeneralDocuments.DocumentRepository();
		PersonalDocuments.DocumentRepository personal = new PersonalDocuments.DocumentRepository();
		// One action per kind, in the same order as searches (customer, general, personal);
		// general and personal rows are found again by a tick-based Unicode value to get the code
		// their search text needs.
		Action<string, string, string>[] store =
		{
			(doc, day, text) => { customer.SaveDocumentBytes(doc, 0, 0, 1, doc, new byte[] { 1 }, day, ""); customer.InsertSearchData(doc, text); },
			(doc, day, text) => { string unicode = DateTime.Now.Ticks.ToString(); general.InsertDocumentFromBytes(unicode, doc, new byte[] { 1 }, 0, day, ""); general.InsertSearchData(Scalar("SELECT DocumentCode FROM GeneralDocument WHERE Unicode = @p0", unicode), text); },
			(doc, day, text) => { string unicode = DateTime.Now.Ticks.ToString(); personal.InsertDocument(unicode, doc, 0, day, file, ""); personal.AddDocumentSearchData(Scalar("SELECT DocumentCode FROM PersonalDocument WHERE Unicode = @p0", unicode), text); },
		};
		Func<string, string, string, string, string, string, object>[] searches = { search.SearchDocuments, search.SearchGeneralDocuments, search.SearchPersonalDocuments };
		for (int kind = 0; kind < 3; kind++)
		{
			string first = name + kind + "a", second = name + kind + "b";
			// The first document's text holds its own name plus x and the word 99, dated
			// 12/01/2026; the second has neither and is dated 12/03/2026.
			store[kind](first, "12/01/2026", "amount " + first + "x account 99");
			store[kind](second, "12/03/2026", "amount 5");
			Func<string, string, string, string, string, string, object> find = searches[kind];

			// The prefix with both text terms joined by AND matches only the first document.
			Assert.Equal(new[] { first }, Column(find(name + kind, first + "x", and, "99", "", ""), 1));
			// With or, both come back: the second by its name and the first by its text.
			Assert.Equal(new[] { first, second }, Column(find(second, first + "x", or, "", "", ""), 1));
			// The day operators: = 12/01 and < 12/03 give the first document, and > 12/01 gives
			// the second.
			Assert.Equal(new[] { first }, Column(find(name + kind, "", and, "", "=", "12/01/2026"), 1));
			Assert.Equal(new[] { first }, Column(find(name + kind, "", and, "", "<", "12/03/2026"), 1));
			Assert.Equal(new[] { second }, Column(find(name + kind, "", and, "", ">", "12/01/2026"), 1));
		}
	}
}
