/*
 * Runs the database creation of CreateDatabase.InstanceName against the server of the configured
 * connection string, collecting every text it raises through setMessage. One test creates a
 * tick-named database and checks that it holds exactly one user row. The other passes a wrong
 * password and expects a refusal message containing the server's login error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Xunit;

// 001's setup dialog against the SQL Server stand-in.
public class SetupTests
{
	[Fact]
	public void CreatesTheDatabaseThatTheProgramUses()
	{
		// Ticks make the name unique per run, so creation does not run into a database left by an
		// earlier run.
		string name = "KYCSetup" + DateTime.Now.Ticks;
		List<string> messages = new List<string>();
		CreateDatabase.InstanceName dialog = new CreateDatabase.InstanceName();
		dialog.setMessage += messages.Add;
		SqlConnectionStringBuilder server = new SqlConnectionStringBuilder(KYC.Properties.Settings.Default.ConnectionString);
		Assert.True(dialog.CreateDatabase(server.DataSource, name, server.UserID, server.Password));
		Assert.Contains(messages, m => m.Contains("is created"));
		// The static connection string is restored in finally, so later tests use the configured
		// database even if the count fails.
		string saved = Session.AppState.ConnectionString;
		try
		{
			server.InitialCatalog = name;
			Session.AppState.ConnectionString = server.ConnectionString;
			Assert.Equal(1, Convert.ToInt32(new DatabaseHelper().GetScalar("select count(*) from KYCUsers")));
		}
		finally
		{
			Session.AppState.ConnectionString = saved;
		}
	}

	[Fact]
	public void RefusedLoginIsReported()
	{
		List<string> messages = new List<string>();
		CreateDatabase.InstanceName dialog = new CreateDatabase.InstanceName();
		dialog.setMessage += messages.Add;
		SqlConnectionStringBuilder server = new SqlConnectionStringBuilder(KYC.Properties.Settings.Default.ConnectionString);
		// The appended text makes the password wrong, so the server refuses the login and
		// CreateDatabase returns false.
		Assert.False(dialog.CreateDatabase(server.DataSource, "KYC", server.UserID, server.Password + "wrong"));
		Assert.Contains(messages, m => m.Contains("cannot be used") && m.Contains("Login failed"));
	}
}
