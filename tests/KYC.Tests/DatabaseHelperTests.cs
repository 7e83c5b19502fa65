/*
 * Each test instance drops and recreates the scratch table, so every test starts with it empty.
 * The tests then write and read it through ExecuteCommand, GetDataTable, GetScalar and SaveBinary.
 */
using System;
using System.Data;
using Xunit;

// Through the program's DatabaseHelper against the SQL Server stand-in (stubs/start-services.sh starts it),
// on a scratch table of its own.
public class DatabaseHelperTests
{
	readonly DatabaseHelper db = new DatabaseHelper();

	public DatabaseHelperTests()
	{
		Session.AppState.ConnectionString = KYC.Properties.Settings.Default.ConnectionString;
		// Dropping first means rows from an earlier test never reach another test's counts.
		db.ExecuteCommand("drop table if exists TestScratch");
		db.ExecuteCommand("create table TestScratch (ID int identity(1,1) primary key, Name nvarchar(50), Created datetime, Data varbinary(max))");
	}

	[Fact]
	public void RowWrittenIsReadBack()
	{
		Assert.True(db.ExecuteCommand("insert into TestScratch (Name) values (N'Anna')"));
		// The filter says 'ANNA' while 'Anna' was stored, so the match depends on case-insensitive
		// comparison in the database.
		DataTable table = db.GetDataTable("select ID, Name, Created from TestScratch where Name = 'ANNA'");
		Assert.Equal(1, table.Rows.Count);
		Assert.Equal("Anna", table.Rows[0]["Name"]);
		Assert.Equal(DBNull.Value, table.Rows[0]["Created"]);
	}

	[Fact]
	public void ScalarCountsRows()
	{
		db.ExecuteCommand("insert into TestScratch (Name) values ('a')");
		db.ExecuteCommand("insert into TestScratch (Name) values ('b')");
		// GetScalar returns an object; a boxed int count compares equal to 2.
		Assert.Equal(2, db.GetScalar("select count(*) from TestScratch"));
	}

	[Fact]
	public void BlobSavedIsReadBackByteForByte()
	{
		byte[] blob = new byte[100000];
		// Seed 3 makes the 100000 bytes the same on every run.
		new Random(3).NextBytes(blob);
		// The statement names @DOCDATA, the parameter that carries the bytes.
		Assert.True(db.SaveBinary("insert into TestScratch (Data) values (@DOCDATA)", blob));
		Assert.Equal(blob, (byte[])db.GetScalar("select Data from TestScratch"));
	}

	[Fact]
	public void DateStoredIsReadBack()
	{
		Assert.True(db.ExecuteCommand("insert into TestScratch (Created) values ('12/31/2025 14:30:15')"));
		// The literal is read month first; style 103 of convert formats the same value back day
		// first.
		Assert.Equal(new DateTime(2025, 12, 31, 14, 30, 15), db.GetScalar("select Created from TestScratch"));
		Assert.Equal("31/12/2025", db.GetScalar("select convert(varchar, Created, 103) from TestScratch"));
	}

	[Fact]
	public void FailingStatementGivesFalse()
	{
		// A statement the server rejects yields false rather than an exception.
		Assert.False(db.ExecuteCommand("insert into TestScratch (NoSuchColumn) values (1)"));
	}
}
