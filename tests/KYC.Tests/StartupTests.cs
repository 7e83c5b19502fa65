/*
 * Tests LogIn of the login window with two users added for each test. A good login fills the
 * static session and records a login. A wrong password or a user already logged in is refused. A
 * seat limit of one refuses a second user. The constructor clears leftovers before adding the
 * users, and Dispose clears them again and restores the saved seat count.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The login rules, through the login window's own LogIn against the SQL Server stand-in, with two users of its own.
public class StartupTests : IDisposable
{
	readonly KYC.Startup form = new KYC.Startup();
	/// <summary>
	/// Read before any test changes it, so Clean can write the original limit back.
	/// </summary>
	readonly object seats = Run("SELECT Seats FROM LoginSeats");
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
		// Login records are deleted first, while their users' codes can still be found through
		// KYCUsers.
		Run("DELETE FROM LoginUser WHERE UserCode IN (SELECT UserCode FROM KYCUsers WHERE LoginName LIKE 'logintest%')");
		Run("DELETE FROM KYCUsers WHERE LoginName LIKE 'logintest%'");
		Run("UPDATE LoginSeats SET Seats = @p0", seats);
	}

	static object Run(string sql, params object[] values)
	{
		System.Data.DataTable table = DatabaseHelper.Query(sql, values);
		// Gives the first cell, or null when a statement returns no rows.
		return table.Rows.Count == 0 ? null : table.Rows[0][0];
	}

	static long AddUser(string login, string name, string password)
	{
		// The password is stored in the encrypted form that a good login is checked against.
		Run("INSERT INTO KYCUsers (LoginName, DisplayName, Password, Active) VALUES (@p0, @p1, @p2, 1)", login, name, KYC.LogicData.Encryption.EncryptString(password));
		return Convert.ToInt64(Run("SELECT UserCode FROM KYCUsers WHERE LoginName = @p0", login));
	}

	static bool LoggedIn(long userCode) => new LogMaintenance.LogMaintenanceTasks().HasLoginRecords(userCode);

	[Fact]
	public void GoodLoginSetsTheSessionAndTakesASeat()
	{
		// An empty string means success, and each refusal returns a message.
		Assert.Equal("", form.LogIn("logintest1", "secret1"));
		Assert.Equal("logintest1", Session.AppState.UserName);
		Assert.Equal(first, Session.AppState.UserCode);
		Assert.Equal("Login Test 1", Session.AppState.UserDisplayName);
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
		// The first call takes a seat, so the same user's second call is refused.
		Assert.Equal("This user is logged in already.", form.LogIn("logintest1", "secret1"));
	}

	[Fact]
	public void NoFreeSeatIsRefused()
	{
		// the limit that Administration saves binds every copy of the login window
		using (KYC.Administration.Administration admin = new KYC.Administration.Administration())
		using (Timer answer = new Timer { Interval = 50 })
		{
			// Every 50 ms each open modal dialog gets DialogResult OK, which closes it; the array
			// copy keeps the loop off OpenForms while closing changes it.
			answer.Tick += (s, e) => { foreach (Form open in Application.OpenForms.Cast<Form>().ToArray()) if (open.Modal) open.DialogResult = DialogResult.OK; };
			answer.Start();
			admin.Show();
			((NumericUpDown)typeof(KYC.Administration.Administration).GetField("accessLimitUpDown", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(admin)).Value = 1;
			typeof(KYC.Administration.Administration).GetMethod("SaveUserAccessClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(admin, new object[] { admin, EventArgs.Empty });
		}
		form.LogIn("logintest1", "secret1");
		// logintest1 holds the only seat, so logintest2 finds none and gets no login record.
		Assert.StartsWith("No free login seat", form.LogIn("logintest2", "secret2"));
		Assert.False(LoggedIn(second));
	}
}
