using System;
using System.Data;
using System.Linq;
using Xunit;

// Session.AppState is static: test classes that set its user must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The data classes of the session (errors, record locks, users, inspections, lists, change feeds) against the
// SQL Server stand-in.
public class SessionDataTests
{
	readonly DatabaseHelper db = new DatabaseHelper();
	readonly string name = "S" + Guid.NewGuid().ToString("N").Substring(0, 12);

	public SessionDataTests()
	{
		Session.AppState.StatusText = KYC.Properties.Settings.Default.ConnectionString;
		Session.AppState.MaxRecordCount = 1;
	}

	long Scalar(string sql) => Convert.ToInt64(db.GetScalar(sql));

	[Fact]
	public void ErrorIsLoggedWithItsUser()
	{
		KYC.ErrorLogger.addNewLogEntry("app", "module", "method", name);
		Assert.Equal(1L, Scalar("select UserCode from ErrorLog where Message = '" + name + "'"));
	}

	[Fact]
	public void InspectionIsAddedChangedAndDeleted()
	{
		Inspections.InspectionRecords inspections = new Inspections.InspectionRecords();
		Assert.True(inspections.AddInspection("1,2", "1", name, "pc", "12/01/2026", "12/31/2026", JL4kBMIec9l5x2lJmX.SettingsManager.GetCreationStamp()));
		long code = Scalar("select InspectionID from Inspection where InspectionName = '" + name + "'");
		Assert.True(inspections.UpdateInspectionDetails(code, "3", name + "b", "1", "pc2", "12/02/2026", "12/30/2026"));
		Assert.Equal("pc2", db.GetScalar("select Machine from Inspection where InspectionID = " + code));
		Assert.True(inspections.DeleteInspection(code));
		Assert.False(inspections.DeleteInspection(code));
	}

	[Fact]
	public void RecordHeldForEditingNamesItsHolderUntilLetGo()
	{
		string table = Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgA="), key = Utilities.DecodeBase64Unicode("SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA");
		new Inspections.InspectionRecords().AddInspection("1", "1", name, "pc", "12/01/2026", "12/31/2026", "12/01/2026");
		long code = Scalar("select InspectionID from Inspection where InspectionName = '" + name + "'");
		JL4kBMIec9l5x2lJmX.SettingsManager locks = new JL4kBMIec9l5x2lJmX.SettingsManager();
		Assert.Equal(0, Convert.ToInt32(locks.GetModifierNames(table, key, code).Rows[0][0]));
		locks.RecordSettingChange(table, key, code, 1);
		DataRow held = locks.GetModifierNames(table, key, code).Rows[0];
		Assert.Equal(1, Convert.ToInt32(held[0]));
		Assert.Equal(new RightsData.UserStore().GetUserNameById(1), held[Utilities.DecodeBase64Unicode("TgBhAG0AZQA=")]);
		locks.ClearSettingEditMode(table, "", 1);
		Assert.Equal(0, Convert.ToInt32(locks.GetModifierNames(table, key, code).Rows[0][0]));
	}

	[Fact]
	public void UserIsFoundByLoginAndByCode()
	{
		RightsData.UserStore users = new RightsData.UserStore();
		string code = users.GetUserIdByLogin("admin");
		Assert.Equal("Administrator", users.GetUserNameById(Convert.ToInt64(code)));
		Assert.Equal("", users.GetUserIdByLogin(name));
	}

	[Fact]
	public void CategoriesAndAgentsComeInNameOrder()
	{
		db.ExecuteCommand("insert into Category (CategoryName) values ('" + name + "b')");
		db.ExecuteCommand("insert into Category (CategoryName) values ('" + name + "a')");
		db.ExecuteCommand("insert into Agent (AgentCode) values ('" + name + "b')");
		db.ExecuteCommand("insert into Agent (AgentCode) values ('" + name + "a')");
		string[] categories = new Catalog.CategoryStore().GetCategoriesOrdered().Rows.Cast<DataRow>().Select(r => (string)r[Utilities.DecodeBase64Unicode("QwBhAHQAZQBnAG8AcgB5AE4AYQBtAGUA")]).Where(n => n.StartsWith(name)).ToArray();
		string[] agents = new Agents.AgentRepository().GetAgentCodes().Rows.Cast<DataRow>().Select(r => (string)r[Utilities.DecodeBase64Unicode("QQBnAGUAbgB0AEMAbwBkAGUA")]).Where(n => n.StartsWith(name)).ToArray();
		Assert.Equal(new[] { name + "a", name + "b" }, categories);
		Assert.Equal(new[] { name + "a", name + "b" }, agents);
	}

	[Fact]
	public void DocumentInUseIsReportedForItsKindOnly()
	{
		long doc = DateTime.Now.Ticks % 1000000000;
		db.ExecuteCommand("insert into DocumentUse (DocumentCode, DocumentType, UserCode) values (" + doc + ", 1, 42)");
		Assert.Equal(42L, Convert.ToInt64(new JL4kBMIec9l5x2lJmX.DeleteCheckUtilities().GetDocumentUsers(doc, 1).Rows[0][0]));
		Assert.Empty(new KYC.DocumentUsageQuery().GetDocumentUsers(doc, 2).Rows);
		db.ExecuteCommand("delete from DocumentUse where DocumentCode = " + doc);
	}

	[Fact]
	public void ChangeFeedsGiveTheRowsAfterAStamp()
	{
		Refresh.RefreshRepository customers = new Refresh.RefreshRepository();
		StructRefreshData.RefreshCodeQuery folders = new StructRefreshData.RefreshCodeQuery();
		long customerStamp = customers.GetLatestVersion(), folderStamp = folders.GetRefreshCode();
		customers.AddChange(11, "");
		folders.AddChange(11, 12, 13, "");
		Assert.True(customers.GetLatestVersion() > customerStamp && folders.GetRefreshCode() > folderStamp);
		Assert.Equal(11L, Convert.ToInt64(customers.GetRowsSince(customerStamp).Rows.Cast<DataRow>().Last()[1]));
		Assert.Equal(12L, Convert.ToInt64(folders.GetRefreshRowsAfter(folderStamp).Rows.Cast<DataRow>().Last()[2]));
		Assert.Empty(customers.GetRowsSince(customers.GetLatestVersion()).Rows);
	}
}
