// Stands in for SQL Server's storage: runs the translated statements in PostgreSQL through Npgsql, one PostgreSQL
// database per SQL Server database name (master is PostgreSQL's own "postgres" database).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn
{
	class SqlError : Exception
	{
		public int Number;
		public SqlError(int number, string message) : base(message) { Number = number; }
	}

	class Column
	{
		public string Name;
		public Type Type;
		public int Scale;
	}

	class Result
	{
		public List<Column> Columns;
		public List<object[]> Rows = new List<object[]>();
		public int Count = -1;
	}

	class Param
	{
		public string Name;
		public object Value;
		public NpgsqlDbType Type;
	}

	class Backend : IDisposable
	{
		static readonly HashSet<string> prepared = new HashSet<string>();
		public string Database = "master";
		NpgsqlConnection connection;
		Dictionary<string, string> declaredNames = new Dictionary<string, string>();

		static string PgName(string database)
		{
			string name = database.ToLowerInvariant();
			return name == "master" ? "postgres" : name;
		}

		static NpgsqlConnection Connect(string pgName)
		{
			NpgsqlConnectionStringBuilder b = new NpgsqlConnectionStringBuilder(Program.PgConnectionString);
			b.Pooling = false;
			b.Database = pgName;
			NpgsqlConnection c = new NpgsqlConnection(b.ConnectionString);
			c.Open();
			using (NpgsqlCommand cmd = new NpgsqlCommand("set datestyle = 'ISO, MDY'; set lc_time = 'C'; set intervalstyle = 'postgres'", c))
				cmd.ExecuteNonQuery();
			return c;
		}

		static void Prepare(NpgsqlConnection c, string pgName)
		{
			lock (prepared)
			{
				if (prepared.Contains(pgName)) return;
				using (Stream s = typeof(Backend).Assembly.GetManifestResourceStream("Prelude.sql"))
				using (StreamReader r = new StreamReader(s))
				using (NpgsqlCommand cmd = new NpgsqlCommand(r.ReadToEnd(), c))
					cmd.ExecuteNonQuery();
				prepared.Add(pgName);
			}
		}

		static bool Exists(NpgsqlConnection c, string pgName)
		{
			using (NpgsqlCommand cmd = new NpgsqlCommand("select count(*) from pg_database where datname = @n", c))
			{
				cmd.Parameters.AddWithValue("n", pgName);
				return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
			}
		}

		public void Open(string database)
		{
			string pgName = PgName(database);
			try
			{
				using (NpgsqlConnection master = Connect("postgres"))
					if (!Exists(master, pgName))
						throw new SqlError(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
				connection = Connect(pgName);
				Prepare(connection, pgName);
				// the database may have been made anew since its types were read (other type ids)
				connection.ReloadTypes();
			}
			catch (NpgsqlException e)
			{
				throw new SqlError(4060, "Cannot open database \"" + database + "\": " + e.Message);
			}
			Database = database;
			LoadNames();
		}

		void LoadNames()
		{
			declaredNames.Clear();
			using (NpgsqlCommand cmd = new NpgsqlCommand("select lname, name from tsql_names", connection))
			using (NpgsqlDataReader r = cmd.ExecuteReader())
				while (r.Read()) declaredNames[r.GetString(0)] = r.GetString(1);
		}

		public void Dispose()
		{
			if (connection != null) connection.Dispose();
		}

		// Runs one T-SQL statement; null when it gives no result set.
		public Result Run(Translation tr, List<Param> parameters)
		{
			if (tr.Action == "createdb")
			{
				string pgName = PgName(tr.Arg);
				if (!Regex.IsMatch(pgName, "^[a-z_][a-z0-9_]*$"))
					throw new SqlError(102, "The stand-in takes database names of letters, digits and underscores only.");
				using (NpgsqlConnection master = Connect("postgres"))
				{
					if (Exists(master, pgName))
						throw new SqlError(1801, "Database '" + tr.Arg + "' already exists. Choose a different database name.");
					Exec(master, "create database " + pgName + " encoding 'UTF8' lc_collate 'C' lc_ctype 'C' template template0");
					lock (prepared) prepared.Remove(pgName);
				}
				return new Result();
			}
			using (NpgsqlCommand cmd = new NpgsqlCommand(tr.Sql, connection))
			{
				foreach (Param p in parameters)
					if (p.Name != null && tr.Sql.IndexOf(p.Name, StringComparison.OrdinalIgnoreCase) >= 0)
						cmd.Parameters.Add(new NpgsqlParameter(p.Name.TrimStart('@').ToLowerInvariant(), p.Type) { Value = p.Value ?? DBNull.Value });
				Result result = new Result();
				try
				{
					using (NpgsqlDataReader r = cmd.ExecuteReader())
					{
						if (r.FieldCount > 0)
						{
							result.Columns = new List<Column>();
							for (int i = 0; i < r.FieldCount; i++)
							{
								string name = r.GetName(i);
								string original;
								if (name == "?column?") name = "";
								else if (tr.Names.TryGetValue(name, out original) || declaredNames.TryGetValue(name, out original)) name = original;
								Type type = r.GetFieldType(i);
								if (type == typeof(DateOnly)) type = typeof(DateTime);
								result.Columns.Add(new Column { Name = name, Type = type });
							}
							while (r.Read())
							{
								object[] row = new object[r.FieldCount];
								for (int i = 0; i < row.Length; i++)
								{
									object v = r.IsDBNull(i) ? null : r.GetValue(i);
									if (v is DateOnly d) v = d.ToDateTime(TimeOnly.MinValue);
									// The scale reported for a decimal column is the largest scale
									// among the values read, so an empty result gives 0; SQL
									// Server reports the scale the column was declared with.
									if (v is decimal m) result.Columns[i].Scale = Math.Max(result.Columns[i].Scale, (decimal.GetBits(m)[3] >> 16) & 0xFF);
									row[i] = v;
								}
								result.Rows.Add(row);
							}
						}
						r.Close();
						result.Count = r.RecordsAffected;
					}
				}
				catch (PostgresException e)
				{
					throw new SqlError(Number(e.SqlState), e.MessageText + (e.Detail != null ? " (" + e.Detail + ")" : ""));
				}
				if (tr.Ddl)
					RecordNames(tr);
				return result;
			}
		}

		// The names a table was declared with, so that results carry them as SQL Server would.
		void RecordNames(Translation tr)
		{
			foreach (KeyValuePair<string, string> n in tr.Names)
			{
				if (n.Key == n.Value) continue;
				Exec(connection, "insert into tsql_names (lname, name) values (@l, @n) on conflict (lname) do update set name = excluded.name", n.Key, n.Value);
				declaredNames[n.Key] = n.Value;
			}
		}

		static void Exec(NpgsqlConnection c, string sql, params string[] values)
		{
			using (NpgsqlCommand cmd = new NpgsqlCommand(sql, c))
			{
				if (values.Length > 0) { cmd.Parameters.AddWithValue("l", values[0]); cmd.Parameters.AddWithValue("n", values[1]); }
				cmd.ExecuteNonQuery();
			}
		}

		static int Number(string sqlState)
		{
			switch (sqlState)
			{
				case "42P01": return 208;
				case "42703": return 207;
				case "23505": return 2627;
				case "23502": return 515;
				case "23503": return 547;
				case "42601": return 102;
				case "22001": return 8152;
				case "22007": case "22008": return 241;
				case "22P02": return 245;
				case "42P07": return 2714;
				// Any other PostgreSQL state gives 50000, the number SQL Server uses for RAISERROR
				// messages without an id, so the client never sees SQL Server's own number for
				// such errors.
				default: return 50000;
			}
		}

		// Creates the database from a T-SQL schema when it is missing, the way the setup dialog does: one batch
		// per GO, each statement translated as the program's are.
		public static bool CreateFromSchema(string database, string schema)
		{
			using (NpgsqlConnection master = Connect("postgres"))
				if (Exists(master, PgName(database)))
				{
					Console.WriteLine("The database " + database + " exists already.");
					return true;
				}
			using (Backend b = new Backend())
			{
				b.Open("master");
				b.Run(new Translation { Action = "createdb", Arg = database }, new List<Param>());
			}
			bool ok = true;
			using (Backend b = new Backend())
			{
				b.Open(database);
				foreach (string batch in Regex.Split(schema, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
					foreach (string statement in Translator.Split(batch))
					{
						Translation tr = Translator.Translate(statement);
						try
						{
							b.Run(tr, new List<Param>());
						}
						catch (SqlError e)
						{
							Program.LogFailure(database, e.Message, statement, tr.Sql);
							ok = false;
						}
					}
			}
			Console.WriteLine("The database " + database + " is created" + (ok ? "." : ", with errors (see the log)."));
			return ok;
		}
	}
}
