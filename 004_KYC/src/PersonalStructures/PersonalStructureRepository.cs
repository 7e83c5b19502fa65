/*
 * Stores and reads the current user's personal folders: each new row is stamped with
 * Session.AppState.UserCode, and the name check and listing filter on it. A folder just added is
 * found again by the unicode it was inserted under.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace PersonalStructures
{
	// Each user's own folders for personal documents (PersonalStructure table).
	internal class PersonalStructureRepository
	{
		public bool AddStructure(string unicode, string structureName, long parentCode)
		{
			return Execute("INSERT INTO PersonalStructure(Unicode,StructureName,ParentCode,UserCode,CreationDate) VALUES(@p0,@p1,@p2,@p3,getdate())", unicode, structureName, parentCode, Session.AppState.UserCode) > 0;
		}

		/// <summary>
		/// AddStructure does not run this check itself, so a caller wanting unique names asks here
		/// first; two users may each hold the same name under one parent.
		/// </summary>
		public bool HasStructureName(string structureName, long parentCode)
		{
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM PersonalStructure WHERE StructureName = @p0 AND ParentCode = @p1 AND UserCode = @p2", structureName, parentCode, Session.AppState.UserCode).Rows[0][0]) > 0;
		}

		public long GetStructureCode(string unicode)
		{
			DataTable table = Query("SELECT StructureCode FROM PersonalStructure WHERE Unicode = @p0", unicode);
			// 0 when no folder carries that unicode.
			return table.Rows.Count == 0 ? 0L : Convert.ToInt64(table.Rows[0][0]);
		}

		// The current user's folders under parentCode. Columns: StructureCode, StructureName.
		public DataTable FindStructureByUserCode(long parentCode)
		{
			return Query("SELECT StructureCode, StructureName FROM PersonalStructure WHERE ParentCode = @p0 AND UserCode = @p1 ORDER BY StructureName", parentCode, Session.AppState.UserCode);
		}

		// The columns of DataAccess.StructureRepository.GetStructureDetails; a personal folder has no location and is never read-only.
		public DataTable GetStructureDetails(long structureCode)
		{
			// The last column counts PersonalDocument rows whose ParentCode is this folder; @p0
			// serves both the count and the match.
			return Query("SELECT StructureName, NULL, CreationDate, 0, (SELECT COUNT(*) FROM PersonalDocument WHERE ParentCode = @p0) FROM PersonalStructure WHERE StructureCode = @p0", structureCode);
		}
	}
}
