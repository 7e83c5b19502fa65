/*
 * Checks three session data paths. An error entry records the current user code. The user store
 * maps a login to a code and a code to a display name, returning an empty string for an unknown
 * login. Category and agent lists come back sorted by name. The constructor sets the static
 * session before each test.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

// Session.AppState is static: test classes that set its user must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The data classes of the session (errors, users, lists) against the SQL Server stand-in.
public class SessionDataTests
{
	/// <summary>
	/// Unique per instance, so each test can pick out only its own rows.
	/// </summary>
	readonly string name = "S" + Guid.NewGuid().ToString("N").Substring(0, 12);

	public SessionDataTests()
	{
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		Session.AppState.UserCode = 1;
	}

	[Fact]
	public void ErrorIsLoggedWithItsUser()
	{
		KYC.ErrorLogger.addNewLogEntry("app", "module", "method", name);
		// The message is the unique name, so exactly this entry is read, and its user must be the
		// 1 set in the constructor.
		Assert.Equal(1L, Convert.ToInt64(DatabaseHelper.Query("select UserCode from ErrorLog where Message = @p0", name).Rows[0][0]));
	}

	[Fact]
	public void UserIsFoundByLoginAndByCode()
	{
		RightsData.UserStore users = new RightsData.UserStore();
		string code = users.GetUserIdByLogin("admin");
		Assert.Equal("Administrator", users.GetUserNameById(Convert.ToInt64(code)));
		// An unknown login gives an empty string, not null or an exception.
		Assert.Equal("", users.GetUserIdByLogin(name));
	}

	[Fact]
	public void CategoriesAndAgentsComeInNameOrder()
	{
		// The b rows go in before the a rows, so the a-then-b order can only come from sorting.
		DatabaseHelper.Execute("insert into Category (CategoryName) values (@p0); insert into Category (CategoryName) values (@p1)", name + "b", name + "a");
		DatabaseHelper.Execute("insert into Agent (AgentCode) values (@p0); insert into Agent (AgentCode) values (@p1)", name + "b", name + "a");
		// Only this run's rows are kept, so other rows in the tables cannot change the comparison.
		string[] categories = new Catalog.CategoryStore().GetCategoriesOrdered().Rows.Cast<DataRow>().Select(r => (string)r[Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AE4AYQBtAGUA")]).Where(n => n.StartsWith(name)).ToArray();
		string[] agents = new Agents.AgentRepository().GetAgentCodes().Rows.Cast<DataRow>().Select(r => (string)r[Utilities.DecodeBase64Unicode("QQBnAGUAbgB0AEMAbwBkAGUA")]).Where(n => n.StartsWith(name)).ToArray();
		Assert.Equal(new[] { name + "a", name + "b" }, categories);
		Assert.Equal(new[] { name + "a", name + "b" }, agents);
	}
}
