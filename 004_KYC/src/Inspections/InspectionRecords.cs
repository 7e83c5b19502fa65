/*
 * Stores Inspection rows and turns them into a display table. GetInspections reads the raw rows
 * and reorders them. Names turns each comma-separated list of structure or user codes into names,
 * running one query per code. The dates and the done flag become text.
 */
using System.Data;
using System.Data.SqlClient;
using static DatabaseHelper;

namespace Inspections
{
	// Inspections: which users may look at which customer folders between two dates (Inspection table).
	internal class InspectionRecords
	{
		public bool AddInspection(string structureCodes, string userCodes, string inspectionName, string machine, string startDate, string endDate, string creationDate)
		{
			// The dates arrive as strings in whatever format the caller built. CreatedBy is the
			// session user.
			return Execute("INSERT INTO Inspection(StructureCodes,UserCodes,InspectionName,Machine,StartDate,EndDate,CreationDate,CreatedBy) VALUES(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7)", structureCodes, userCodes, inspectionName, machine, startDate, endDate, creationDate, Session.AppState.UserCode) > 0;
		}

		public bool UpdateInspectionDetails(long inspectionCode, string structureCodes, string inspectionName, string userCodes, string machine, string startDate, string endDate)
		{
			// @p0 is the InspectionID. CreationDate and CreatedBy keep their stored values.
			return Execute("UPDATE Inspection SET StructureCodes = @p1, InspectionName = @p2, UserCodes = @p3, Machine = @p4, StartDate = @p5, EndDate = @p6 WHERE InspectionID = @p0", inspectionCode, structureCodes, inspectionName, userCodes, machine, startDate, endDate) > 0;
		}

		public bool DeleteInspection(long inspectionCode)
		{
			return Execute("DELETE FROM Inspection WHERE InspectionID = @p0", inspectionCode) > 0;
		}

		// done: 1 the inspections whose end date has passed, 0 the others, -1 all. The columns carry the names the
		// Administration grid reads, the code lists are shown as structure and login names.
		public DataTable GetInspections(int done)
		{
			// The CASE column repeats the filter test, so the done flag is present for every value
			// of done. Any value other than 0 or 1 drops the WHERE clause.
			DataTable rows = Query("SELECT InspectionID, StructureCodes, UserCodes, InspectionName, Machine, StartDate, EndDate, CASE WHEN EndDate < getdate() THEN 1 ELSE 0 END FROM Inspection" + (done == 1 ? " WHERE EndDate < getdate()" : done == 0 ? " WHERE EndDate >= getdate()" : "") + " ORDER BY InspectionID");
			DataTable table = new DataTable();
			foreach (string column in new string[] { "SQBuAHMAcABlAGMAdABpAG8AbgBJAEQA", "SQBuAHMAcABlAGMAdABpAG8AbgAgAE4AYQBtAGUA", "UwB0AHIAdQBjAHQAdQByAGUA", "VQBzAGUAcgAgAE4AYQBtAGUA", "TQBhAGMAaABpAG4AZQAgAE4AYQBtAGUALwBJAFAAIABBAGQAZAByAGUAcwBzAA==", "UwB0AGEAcgB0ACAARABhAHQAZQA=", "RQBuAGQAIABEAGEAdABlAA==", "RABvAG4AZQA=" })
				table.Columns.Add(Utilities.DecodeBase64Unicode(column));
			foreach (DataRow row in rows.Rows)
				table.Rows.Add(row[0], row[3], Names("SELECT StructureName FROM CustomerStructure WHERE StructureCode = @p0", row[1]), Names("SELECT LoginName FROM KYCUsers WHERE UserCode = @p0", row[2]), row[4], System.Convert.ToDateTime(row[5]).ToString("MM/dd/yyyy"), System.Convert.ToDateTime(row[6]).ToString("MM/dd/yyyy"), System.Convert.ToInt32(row[7]) == 1 ? Utilities.DecodeBase64Unicode("WQBlAHMA") : "No");
			return table;
		}

		private static string Names(string sql, object codes)
		{
			string names = "";
			// For example, "4,,9" splits into "4", "" and "9". The empty piece is skipped, so two
			// queries run and their names join as "A,B". A code matching no row adds nothing. A
			// null list gives "" and runs no query.
			foreach (string code in System.Convert.ToString(codes).Split(','))
				if (code.Trim() != "")
					foreach (DataRow row in Query(sql, System.Convert.ToInt64(code)).Rows)
						names += (names == "" ? "" : ",") + System.Convert.ToString(row[0]);
			return names;
		}

	}
}
