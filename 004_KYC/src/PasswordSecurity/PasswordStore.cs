using System;
using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace PasswordSecurity
{
	// Folders that ask for a password before they open (StructurePassword table).
	internal class PasswordStore
	{
		public bool PasswordExists(long structureCode)
		{
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM StructurePassword WHERE StructureCode = @p0", structureCode).Rows[0][0]) > 0;
		}

		// Columns: StructureCode, StructureName, Location, CreationDate, the date the password was set, by whom, 1.
		public DataTable GetPasswordStructures()
		{
			return Query("SELECT p.StructureCode, s.StructureName, s.Location, s.CreationDate, p.CreationDate, u.DisplayName, 1 FROM StructurePassword p JOIN GeneralStructure s ON s.StructureCode = p.StructureCode LEFT JOIN KYCUsers u ON u.UserCode = p.CreatedBy ORDER BY s.StructureName");
		}

		public bool RemovePassword(long structureCode)
		{
			return Execute("DELETE FROM StructurePassword WHERE StructureCode = @p0", structureCode) > 0;
		}

		// The password is kept encrypted the way the users' login passwords are.
		public bool SetPassword(long structureCode, string password)
		{
			Execute("DELETE FROM StructurePassword WHERE StructureCode = @p0", structureCode);
			return Execute("INSERT INTO StructurePassword(StructureCode,Password,CreatedBy,CreationDate) VALUES(@p0,@p1,@p2,getdate())", structureCode, KYC.LogicData.Encryption.EncryptString(password), Session.AppState.UserCode) > 0;
		}

		public bool CheckPassword(long structureCode, string password)
		{
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM StructurePassword WHERE StructureCode = @p0 AND Password = @p1", structureCode, KYC.LogicData.Encryption.EncryptString(password)).Rows[0][0]) > 0;
		}
	}
}
