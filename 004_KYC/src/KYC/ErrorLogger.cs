using System;

namespace KYC
{
	// Keeps the errors the forms and repositories catch, one row each, in the ErrorLog table.
	internal class ErrorLogger
	{
		public static void addNewLogEntry(string application, string module, string method, string message)
		{
			try
			{
				DatabaseHelper.Execute("INSERT INTO ErrorLog(Application,Module,Method,Message,UserCode,LogDate) VALUES(@p0,@p1,@p2,@p3,@p4,getdate())",
					application ?? "", module ?? "", method ?? "", message ?? "", Session.AppState.UserCode);
			}
			catch (Exception)
			{
			}
		}
	}
}
