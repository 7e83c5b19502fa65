/*
 * Wraps single SQL statements on the KYCUsers table through DatabaseHelper's static Query and
 * Execute, which take the values as parameters @p0, @p1 and so on in argument order. The two
 * lookups return an empty string when no row matches. The writers return true when at least one
 * row changed. InsertUser and UpdateUser pass a non-empty password through
 * KYC.LogicData.Encryption.EncryptString before storing it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace RightsData
{
	// Reads the program's users (KYCUsers table).
	internal class UserStore
	{
		public string GetUserIdByLogin(string loginName)
		{
			DataTable table = Query("SELECT UserCode FROM KYCUsers WHERE LoginName = @p0", loginName);
			// An unknown login gives "" rather than null, and the user code comes back as text.
			return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0]);
		}

		public string GetUserNameById(long userCode)
		{
			DataTable table = Query("SELECT DisplayName FROM KYCUsers WHERE UserCode = @p0", userCode);
			return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0]);
		}

		// Columns: UserCode, FirstName, LastName, DisplayName, LoginName, Email, ContactNo, Address, Active.
		public DataTable GetUsers()
		{
			return Query("SELECT UserCode, FirstName, LastName, DisplayName, LoginName, Email, ContactNo, Address, Active FROM KYCUsers ORDER BY DisplayName");
		}

		public bool InsertUser(string firstName, string lastName, string displayName, string loginName, string password, string email, string contactNo, string address, bool active)
		{
			// CreatedBy is the logged-in user from Session.AppState, and CreationDate is the
			// database server's getdate(), not the client clock.
			return Execute("INSERT INTO KYCUsers(FirstName,LastName,DisplayName,LoginName,Password,Email,ContactNo,Address,Active,CreatedBy,CreationDate) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,@p9,getdate())", firstName, lastName, displayName, loginName, KYC.LogicData.Encryption.EncryptString(password), email, contactNo, address, active, Session.AppState.UserCode) > 0;
		}

		// An empty password keeps the one stored.
		public bool UpdateUser(long userCode, string firstName, string lastName, string displayName, string password, string email, string contactNo, string address, bool active)
		{
			// An empty password is sent as an unencrypted "", so the CASE keeps the stored column.
			// Any other password is encrypted first and replaces the stored one.
			return Execute("UPDATE KYCUsers SET FirstName = @p1, LastName = @p2, DisplayName = @p3, Password = CASE WHEN @p4 = '' THEN Password ELSE @p4 END, Email = @p5, ContactNo = @p6, Address = @p7, Active = @p8 WHERE UserCode = @p0", userCode, firstName, lastName, displayName, password == "" ? "" : KYC.LogicData.Encryption.EncryptString(password), email, contactNo, address, active) > 0;
		}

		// rightsCodes: the RightsCode list PermissionLoader reads back (RightsRepository.GetAccessRights).
		public bool SetAccessRights(long userCode, string rightsCodes)
		{
			// Returns false when no user has this code, and the rights string is stored exactly as
			// given.
			return Execute("UPDATE KYCUsers SET AccessRights = @p1 WHERE UserCode = @p0", userCode, rightsCodes) > 0;
		}

		public bool DeleteUser(long userCode)
		{
			// Returns false when no user has this code.
			return Execute("DELETE FROM KYCUsers WHERE UserCode = @p0", userCode) > 0;
		}
	}
}
