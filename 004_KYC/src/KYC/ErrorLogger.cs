using System;
using System.Data.SqlClient;

namespace KYC
{
	// Keeps the errors the forms and repositories catch, one row each, in the ErrorLog table.
	internal class ErrorLogger
	{
		public static void addNewLogEntry(string application, string module, string method, string message)
		{
			try
			{
				using (SqlConnection connection = new SqlConnection(Session.AppState.StatusText))
				using (SqlCommand command = new SqlCommand("INSERT INTO ErrorLog(Application,Module,Method,Message,UserCode,LogDate) VALUES(@p0,@p1,@p2,@p3,@p4,getdate())", connection))
				{
					command.Parameters.AddWithValue("@p0", application ?? "");
					command.Parameters.AddWithValue("@p1", module ?? "");
					command.Parameters.AddWithValue("@p2", method ?? "");
					command.Parameters.AddWithValue("@p3", message ?? "");
					command.Parameters.AddWithValue("@p4", Session.AppState.MaxRecordCount);
					connection.Open();
					command.ExecuteNonQuery();
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
