// Stands in for Microsoft SQL Server: listens on 127.0.0.1 for the TDS protocol of System.Data.SqlClient and hands
// each statement, rewritten from T-SQL, on to PostgreSQL (one PostgreSQL database per database name) through Npgsql.
// Settings (environment): SQLSTANDIN_PORT (1433), SQLSTANDIN_LOG (/tmp/sqlserver-standin.log),
// SQLSTANDIN_PG (the Npgsql connection string of the PostgreSQL server, without a database),
// SQLSTANDIN_USER and SQLSTANDIN_PASSWORD (sa, sa: the one SQL login it accepts).
// "--create NAME FILE" creates the database NAME from the T-SQL schema FILE when it is missing, then exits.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
	static class Program
	{
		public static string PgConnectionString = Setting("SQLSTANDIN_PG", "Host=127.0.0.1;Port=5432;Username=postgres;Password=postgres");
		public static string User = Setting("SQLSTANDIN_USER", "sa"), Password = Setting("SQLSTANDIN_PASSWORD", "sa");
		static string logPath = Setting("SQLSTANDIN_LOG", "/tmp/sqlserver-standin.log");
		static readonly object logLock = new object();

		static int Main(string[] args)
		{
			if (args.Length == 3 && args[0] == "--create")
				return Backend.CreateFromSchema(args[1], File.ReadAllText(args[2])) ? 0 : 1;
			int port = int.Parse(Setting("SQLSTANDIN_PORT", "1433"));
			TcpListener listener = new TcpListener(IPAddress.Loopback, port);
			listener.Start();
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", log " + logPath);
			while (true)
			{
				TcpClient client = listener.AcceptTcpClient();
				Thread thread = new Thread(() => new TdsSession(client).Run());
				thread.IsBackground = true;
				thread.Start();
			}
		}

		static string Setting(string name, string fallback)
		{
			string value = Environment.GetEnvironmentVariable(name);
			return string.IsNullOrEmpty(value) ? fallback : value;
		}

		// Writes a statement that could not be run, with the reason, to the log file.
		public static void LogFailure(string database, string reason, string original, string translated, List<Param> parameters = null, string batch = null)
		{
			string text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " [" + database + "] " + reason + Environment.NewLine
				+ "  T-SQL: " + original.Trim() + Environment.NewLine
				+ (translated != null ? "  sent:  " + translated.Trim() + Environment.NewLine : "")
				+ (parameters != null && parameters.Count > 0 ? "  parameters: " + string.Join(", ", parameters.Select(p => p.Name + " " + p.Type)) + Environment.NewLine : "")
				+ (batch != null ? "  in the batch: " + batch.Trim() + Environment.NewLine : "")
				+ Environment.NewLine;
			lock (logLock)
				File.AppendAllText(logPath, text);
			Console.Error.Write(text);
		}
	}
}
