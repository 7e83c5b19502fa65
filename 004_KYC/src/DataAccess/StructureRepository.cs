/*
 * Keeps the folder tree in GeneralStructure using parameterized queries through the Query and
 * Execute helpers imported from DatabaseHelper. Folders are soft-deleted by clearing Active and
 * restored by setting it again. PurgeStructure removes the folder row only when it is inactive,
 * and it removes its GeneralDocument rows as well. Inserts and deletes record a change through
 * Refresh.GeneralRefreshRepository.AddChange, keyed by the folder code and its parent. The
 * creator, deleter and read-only setter are all taken from Session.AppState.UserCode.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace DataAccess
{
	// The folders of the general documents (GeneralStructure table). Who may open a folder is kept apart, by
	// DataAccess.StructureAccessRepository (StructureAccess table).
	internal class StructureRepository
	{
		public bool InsertStructure(string unicode, string structureName, long parentCode, string location)
		{
			// A new folder starts with ReadOnly 0 and Active 1.
			bool inserted = Execute("INSERT INTO GeneralStructure(Unicode,StructureName,ParentCode,Location,ReadOnly,Active,CreatedBy,CreationDate) VALUES(@p0,@p1,@p2,@p3,0,1,@p4,getdate())", unicode, structureName, parentCode, location, Session.AppState.UserCode) > 0;
			// The new code is looked up again by Unicode for the change record; if several rows
			// share that Unicode, the first one returned is used.
			if (inserted)
				new Refresh.GeneralRefreshRepository().AddChange(GetStructureCode(unicode), parentCode, Utilities.DecodeBase64Unicode("SQBuAHMAZQByAHQA"));
			return inserted;
		}

		public bool StructureNameExists(string structureName, long parentCode)
		{
			// Only active folders count, so the name of a deleted folder can be taken again under
			// the same parent.
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM GeneralStructure WHERE StructureName = @p0 AND ParentCode = @p1 AND Active = 1", structureName, parentCode).Rows[0][0]) > 0;
		}

		public long GetStructureCode(string unicode)
		{
			DataTable table = Query("SELECT StructureCode FROM GeneralStructure WHERE Unicode = @p0", unicode);
			// 0 means that no folder has this Unicode.
			return table.Rows.Count == 0 ? 0L : Convert.ToInt64(table.Rows[0][0]);
		}

		public string GetStructureName(long parentCode, long structureCode)
		{
			DataTable table = Query("SELECT StructureName FROM GeneralStructure WHERE ParentCode = @p0 AND StructureCode = @p1", parentCode, structureCode);
			// Both codes must match, so an empty string also comes back when the folder exists
			// under a different parent.
			return table.Rows.Count == 0 ? "" : Convert.ToString(table.Rows[0][0]);
		}

		// Columns: StructureCode, StructureName.
		public DataTable GetChildStructures(long parentCode)
		{
			return Query("SELECT StructureCode, StructureName FROM GeneralStructure WHERE ParentCode = @p0 AND Active = 1 ORDER BY StructureName", parentCode);
		}

		/// <summary>
		/// Returns the same rows as GetChildStructures, unsorted; HasActiveChildStructures only
		/// counts them.
		/// </summary>
		public DataTable GetActiveChildStructures(long parentCode)
		{
			return Query("SELECT StructureCode, StructureName FROM GeneralStructure WHERE ParentCode = @p0 AND Active = 1", parentCode);
		}

		public bool HasActiveChildStructures(long parentCode)
		{
			return GetActiveChildStructures(parentCode).Rows.Count > 0;
		}

		public bool HasActiveDocuments(long structureCode)
		{
			// Counts documents not marked Deleted whose ParentCode is this folder; documents in
			// subfolders are not included.
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM GeneralDocument WHERE ParentCode = @p0 AND Deleted = 0", structureCode).Rows[0][0]) > 0;
		}

		public bool IsStructureReadOnly(long structureCode)
		{
			// An unknown folder code reads as not read-only.
			return Convert.ToInt64(Query("SELECT COUNT(*) FROM GeneralStructure WHERE StructureCode = @p0 AND ReadOnly = 1", structureCode).Rows[0][0]) > 0;
		}

		// Columns: StructureName, Location, CreationDate, ReadOnly, the number of its documents.
		public DataTable GetStructureDetails(long structureCode)
		{
			// There is no Active filter, so deleted folders are returned too; @p0 is used both in
			// the subquery and in the outer condition.
			return Query("SELECT StructureName, Location, CreationDate, ReadOnly, (SELECT COUNT(*) FROM GeneralDocument WHERE ParentCode = @p0 AND Deleted = 0) FROM GeneralStructure WHERE StructureCode = @p0", structureCode);
		}

		// A deleted folder keeps the path it was deleted from, for restoring.
		public void DeleteStructure(long structureCode, string location)
		{
			Execute("UPDATE GeneralStructure SET Active = 0, Location = @p1, DeletedBy = @p2, DeletionDate = getdate() WHERE StructureCode = @p0", structureCode, location, Session.AppState.UserCode);
			// The parent is read after the update; if the folder code is not found, no change
			// record is written.
			DataTable parent = Query("SELECT ParentCode FROM GeneralStructure WHERE StructureCode = @p0", structureCode);
			if (parent.Rows.Count > 0)
				new Refresh.GeneralRefreshRepository().AddChange(structureCode, Convert.ToInt64(parent.Rows[0][0]), "");
		}

		// The Administration lists; columns: StructureCode, StructureName, Location, CreationDate, then their own.
		public DataTable GetReadOnlyStructures()
		{
			return Query("SELECT s.StructureCode, s.StructureName, s.Location, s.CreationDate, s.ReadOnlyDate, u.DisplayName FROM GeneralStructure s LEFT JOIN KYCUsers u ON u.UserCode = s.ReadOnlyBy WHERE s.ReadOnly = 1 AND s.Active = 1 ORDER BY s.StructureName");
		}

		public bool SetReadOnly(long structureCode, bool readOnly)
		{
			// ReadOnlyBy and ReadOnlyDate are set whether the flag is turned on or off, so after
			// clearing they hold who cleared it and when.
			return Execute("UPDATE GeneralStructure SET ReadOnly = @p1, ReadOnlyBy = @p2, ReadOnlyDate = getdate() WHERE StructureCode = @p0", structureCode, readOnly, Session.AppState.UserCode) > 0;
		}

		// Every folder, with who may open it (StructureAccess) where that is limited.
		public DataTable GetAllStructures()
		{
			// The LEFT JOIN yields one row per matching StructureAccess row, so a folder with
			// several access rows appears that many times; the last column is 1 on such rows and 0
			// when there are none.
			return Query("SELECT s.StructureCode, s.StructureName, s.Location, s.CreationDate, a.CreationDate, u.DisplayName, CASE WHEN a.StructureCode IS NULL THEN 0 ELSE 1 END FROM GeneralStructure s LEFT JOIN StructureAccess a ON a.StructureCode = s.StructureCode LEFT JOIN KYCUsers u ON u.UserCode = a.CreatedBy WHERE s.Active = 1 ORDER BY s.StructureName");
		}

		// dateOperator "=", "<" or ">" compares the day of deletion with date; any other value takes every day.
		public DataTable GetDeletedStructures(string dateOperator, DateTime date)
		{
			// The condition text from CustomerDocuments.DocumentRepository.DateFilter is appended
			// after s.Active = 0, and date.Date drops the time of day before comparing.
			return Query("SELECT s.StructureCode, s.StructureName, s.Location, s.CreationDate, s.DeletionDate, u.DisplayName FROM GeneralStructure s LEFT JOIN KYCUsers u ON u.UserCode = s.DeletedBy WHERE s.Active = 0" + CustomerDocuments.DocumentRepository.DateFilter("s.DeletionDate", dateOperator, "@p0") + " ORDER BY s.StructureName", date.Date);
		}

		public bool RestoreStructure(long structureCode)
		{
			// Only Active is reset; Location keeps the value stored at deletion.
			return Execute("UPDATE GeneralStructure SET Active = 1 WHERE StructureCode = @p0", structureCode) > 0;
		}

		// Removes the folder and its documents for good.
		public bool PurgeStructure(long structureCode)
		{
			// Child folders are not touched. The result is true only when an inactive folder row
			// was removed.
			Execute("DELETE FROM GeneralDocument WHERE ParentCode = @p0", structureCode);
			return Execute("DELETE FROM GeneralStructure WHERE StructureCode = @p0 AND Active = 0", structureCode) > 0;
		}
	}
}
