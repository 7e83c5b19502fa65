/*
 * Each public search supplies a base SELECT and up to three optional conditions. Search joins the
 * non-blank conditions with the chosen joiners and appends them in brackets after the base filter.
 * Values travel as parameters @p0 to @p4 in the order of the values array. Table names, date
 * operators and joiners are put into the SQL text only from fixed strings or after being checked
 * against fixed lists. The resulting DataTable is returned as object.
 */
using System.Data;

namespace SearchQueries
{
	// The searches of the search form. A blank field is left out; the joiners are the items of the form's
	// joiner lists, the date operator is one the form gives (=, <, >).
	internal class SearchService
	{
		public object SearchCustomers(string customerCode, string codeJoiner, string customerName, string nameJoiner, string panNo)
		{
			return Search("SELECT CustID AS [" + Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA") + "], CustomerCode, CustomerName, FormNo, PANNo, Phone, Address FROM Customer WHERE Active = 1",
				new string[] { "CustomerCode = @p0", "CustomerName LIKE '%' + @p1 + '%'", "PANNo = @p2" },
				new object[] { customerCode, customerName, panNo }, codeJoiner, nameJoiner);
		}

		/// <summary>
		/// A code of 0 becomes "", so Search leaves that condition out. For example, agentId 0,
		/// categoryCode 5 and segmentCode 0 filter on CategoryCode only.
		/// </summary>
		public object SearchCustomersByIds(long agentId, string agentJoiner, long categoryCode, string categoryJoiner, long segmentCode)
		{
			return Search("SELECT CustID AS [" + Utilities.DecodeBase64Unicode("QwB1AHMAdABJAEQA") + "], CustomerCode, CustomerName, FormNo, PANNo, Phone, Address FROM Customer WHERE Active = 1",
				new string[] { "AgentID = @p0", "CategoryCode = @p1", "CustID IN (SELECT CUSTID FROM CUSTOMERSEGMENT WHERE SEGMENTCODE = @p2)" },
				new object[] { agentId == 0 ? "" : (object)agentId, categoryCode == 0 ? "" : (object)categoryCode, segmentCode == 0 ? "" : (object)segmentCode }, agentJoiner, categoryJoiner);
		}

		public object SearchDocuments(string documentName, string amount, string joiner, string accountNo, string dateOperator, string date)
		{
			return SearchDocumentTable("SELECT DocumentCode, DocumentName, CreationDate, Approved AS [" + Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==") + "] FROM CustomerDocument WHERE Deleted = 0", "CustomerDocsearchdata", documentName, amount, joiner, accountNo, dateOperator, date);
		}

		public object SearchGeneralDocuments(string documentName, string amount, string joiner, string accountNo, string dateOperator, string date)
		{
			return SearchDocumentTable("SELECT DocumentCode, DocumentName, CreationDate, Approved AS [" + Utilities.DecodeBase64Unicode("QQBwAHAAcgBvAHYAZQBkAA==") + "] FROM GeneralDocument WHERE Deleted = 0", "GeneralDocsearchdata", documentName, amount, joiner, accountNo, dateOperator, date);
		}

		public object SearchPersonalDocuments(string documentName, string amount, string joiner, string accountNo, string dateOperator, string date)
		{
			// The user code is passed as @p4 in every document search, but only this query refers
			// to it, which limits personal documents to the logged-in user.
			return SearchDocumentTable("SELECT DocumentCode, DocumentName, CreationDate FROM PersonalDocument WHERE UserCode = @p4", "PersonalDocsearchdata", documentName, amount, joiner, accountNo, dateOperator, date);
		}

		// The amount and the account number are looked for in the document's search text (searchTable).
		private DataTable SearchDocumentTable(string select, string searchTable, string documentName, string amount, string joiner, string accountNo, string dateOperator, string date)
		{
			// Any operator other than =, < or > drops the date filter instead of failing. The date
			// is still passed as @p3 but goes unused.
			if (dateOperator != "=" && dateOperator != "<" && dateOperator != ">")
				dateOperator = "";
			// The date condition is added with AND onto the base query, outside the bracketed
			// optional group, so the joiners never affect it. The single joiner links name to
			// amount and amount to account number.
			return Search(select + (dateOperator == "" ? "" : " AND CreationDate " + dateOperator + " @p3"),
				new string[] { "DocumentName LIKE '%' + @p0 + '%'", "DocumentCode IN (SELECT doccode FROM " + searchTable + " WHERE searchdata LIKE '%' + @p1 + '%')", "DocumentCode IN (SELECT doccode FROM " + searchTable + " WHERE searchdata LIKE '%' + @p2 + '%')" },
				new object[] { documentName, amount, accountNo, date, Session.AppState.UserCode }, joiner, joiner);
		}

		// conditions[i] holds @pi; a condition whose value is "" is left out.
		private DataTable Search(string select, string[] conditions, object[] values, string firstJoiner, string secondJoiner)
		{
			// joiners[i - 1] links condition i to what precedes it, and it is read only when
			// something precedes it. For example, values {"12", "", "P9"} skip the name and give
			// (CustomerCode = @p0 <second joiner> PANNo = @p2).
			string[] joiners = { Joiner(firstJoiner), Joiner(secondJoiner) };
			string where = "";
			for (int i = 0; i < conditions.Length; i++)
				if (!"".Equals(values[i]))
					where += (where == "" ? "" : " " + joiners[i - 1] + " ") + conditions[i];
			// All values, including skipped blanks, are still passed as parameters. With no
			// condition set, the base query runs alone.
			return DatabaseHelper.Query(select + (where == "" ? "" : " AND (" + where + ")"), values);
		}

		// Only the two items of the form's joiner lists are taken; anything else is the first.
		private static string Joiner(string joiner)
		{
			// The comparison is exact and case-sensitive, so any other spelling or casing falls
			// back to the first item.
			return joiner == Utilities.DecodeBase64Unicode("TwBSAA==") ? joiner : Utilities.DecodeBase64Unicode("QQBOAEQA");
		}
	}
}
