using System;
using Xunit;

// The login rules, through the login window's own LogIn against the SQL Server stand-in, with two users of its own.
public class StartupTests : IDisposable
{
	readonly KYC.Startup form = new KYC.Startup();
	readonly int seats = KYC.Properties.Settings.Default.LoginSeats;
	readonly long first, second;

	public StartupTests()
	{
		Clean();
		first = AddUser("logintest1", "Login Test 1", "secret1");
		second = AddUser("logintest2", "Login Test 2", "secret2");
	}

	public void Dispose()
	{
		Clean();
		form.Dispose();
	}

	void Clean()
	{
		Run("DELETE FROM LoginUser WHERE UserCode IN (SELECT UserCode FROM KYCUsers WHERE LoginName LIKE 'logintest%')");
		Run("DELETE FROM KYCUsers WHERE LoginName LIKE 'logintest%'");
		KYC.Properties.Settings.Default.LoginSeats = seats;
	}

	static object Run(string sql, params object[] values)
	{
		System.Data.DataTable table = DatabaseHelper.Query(sql, values);
		return table.Rows.Count == 0 ? null : table.Rows[0][0];
	}

	static long AddUser(string login, string name, string password)
	{
		Run("INSERT INTO KYCUsers (LoginName, DisplayName, Password, Active) VALUES (@p0, @p1, @p2, 1)", login, name, KYC.LogicData.Encryption.EncryptString(password));
		return Convert.ToInt64(Run("SELECT UserCode FROM KYCUsers WHERE LoginName = @p0", login));
	}

	static bool LoggedIn(long userCode) => new LogMaintenance.LogMaintenanceTasks().HasLoginRecords(userCode);

	[Fact]
	public void GoodLoginSetsTheSessionAndTakesASeat()
	{
		Assert.Equal("", form.LogIn("logintest1", "secret1"));
		Assert.Equal("logintest1", Session.AppState.UserName);
		Assert.Equal(first, Session.AppState.MaxRecordCount);
		Assert.Equal("Login Test 1", Session.AppState.ServerName);
		Assert.True(LoggedIn(first));
	}

	[Fact]
	public void WrongPasswordIsRefused()
	{
		Assert.Equal("Wrong login name or password.", form.LogIn("logintest1", "secret2"));
		Assert.False(LoggedIn(first));
	}

	[Fact]
	public void UserLoggedInAlreadyIsRefused()
	{
		form.LogIn("logintest1", "secret1");
		Assert.Equal("This user is logged in already.", form.LogIn("logintest1", "secret1"));
	}

	[Fact]
	public void NoFreeSeatIsRefused()
	{
		KYC.Properties.Settings.Default.LoginSeats = 1;
		form.LogIn("logintest1", "secret1");
		Assert.StartsWith("No free login seat", form.LogIn("logintest2", "secret2"));
		Assert.False(LoggedIn(second));
	}
}
