// Stands in for SQL Server's T-SQL dialect: rewrites the T-SQL statements the program sends into PostgreSQL's, token by
// token (identifiers lower-cased, [brackets], N'', top N, convert/cast, isnull, identity columns, T-SQL types).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SqlServerStandIn
{
	enum K { Word, QId, Str, Num, Hex, Op, Raw }

	class Tok
	{
		public K Kind;
		public string Text;
		public string Raw;
		public string Pre = "";

		public bool Is(string word) { return (Kind == K.Word) && Text == word; }
		public bool IsOp(string op) { return Kind == K.Op && Text == op; }
		public bool IsIdent { get { return Kind == K.QId || (Kind == K.Word && !Text.StartsWith("@")); } }

		public static Tok R(string text) { return new Tok { Kind = K.Raw, Text = text, Raw = text, Pre = " " }; }
	}

	// One statement, translated. Action: null (run Sql) or "createdb" (Arg: the name).
	class Translation
	{
		public string Original;
		public string Sql;
		public string Action;
		public string Arg;
		public byte CurCmd;
		public bool Ddl;
		public Dictionary<string, string> Names = new Dictionary<string, string>();
	}

	static class Translator
	{
		// Words PostgreSQL reserves that T-SQL lets stand as names.
		static readonly HashSet<string> pgReserved = new HashSet<string> { "limit", "offset", "analyse", "analyze", "array",
			"asymmetric", "both", "do", "leading", "trailing", "placing", "returning", "symmetric", "variadic", "window",
			"lateral", "only", "verbose", "freeze", "ilike", "notnull", "similar", "overlaps", "localtime", "localtimestamp",
			"current_catalog", "current_role", "concurrently", "tablesample", "isnull", "collation" };
		static readonly HashSet<string> selectEnd = new HashSet<string> { "from", "into", "where", "group", "order",
			"having", "union", "except", "intersect", "for", "option" };
		static readonly HashSet<string> statementStart = new HashSet<string> { "insert", "update", "delete", "create",
			"drop", "select" };

		public static List<Tok> Tokenize(string s, out string tail)
		{
			List<Tok> list = new List<Tok>();
			StringBuilder pre = new StringBuilder();
			int i = 0;
			while (i < s.Length)
			{
				char c = s[i];
				char n = i + 1 < s.Length ? s[i + 1] : '\0';
				if (char.IsWhiteSpace(c)) { pre.Append(c); i++; continue; }
				if (c == '-' && n == '-')
				{
					int e = s.IndexOf('\n', i);
					i = e < 0 ? s.Length : e;
					pre.Append(' ');
					continue;
				}
				if (c == '/' && n == '*')
				{
					int e = s.IndexOf("*/", i + 2);
					i = e < 0 ? s.Length : e + 2;
					pre.Append(' ');
					continue;
				}
				Tok t = new Tok();
				int start = i;
				if ((c == 'N' || c == 'n') && n == '\'')
				{
					i++;
					c = '\'';
				}
				if (c == '\'')
				{
					int q = i;
					i++;
					while (i < s.Length)
					{
						if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') i += 2;
						else if (s[i] == '\'') { i++; break; }
						else i++;
					}
					t.Kind = K.Str;
					t.Text = s.Substring(q, i - q);
				}
				else if (c == '[' || c == '"')
				{
					char close = c == '[' ? ']' : '"';
					StringBuilder id = new StringBuilder();
					i++;
					while (i < s.Length)
					{
						if (s[i] == close && i + 1 < s.Length && s[i + 1] == close) { id.Append(close); i += 2; }
						else if (s[i] == close) { i++; break; }
						else id.Append(s[i++]);
					}
					t.Kind = K.QId;
					t.Text = id.ToString().ToLowerInvariant();
				}
				else if (c == '0' && (n == 'x' || n == 'X'))
				{
					i += 2;
					while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
					t.Kind = K.Hex;
					t.Text = s.Substring(start + 2, i - start - 2);
				}
				else if (char.IsDigit(c) || (c == '.' && char.IsDigit(n)))
				{
					while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
					if (i < s.Length && (s[i] == 'e' || s[i] == 'E') && i + 1 < s.Length && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
					{
						i += 2;
						while (i < s.Length && char.IsDigit(s[i])) i++;
					}
					t.Kind = K.Num;
					t.Text = s.Substring(start, i - start);
				}
				else if (char.IsLetter(c) || c == '_' || c == '@' || c == '#')
				{
					while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
					t.Kind = K.Word;
					t.Text = s.Substring(start, i - start).ToLowerInvariant();
				}
				else
				{
					string two = s.Substring(i, Math.Min(2, s.Length - i));
					if (two == "<>" || two == "!=" || two == ">=" || two == "<=" || two == "!<" || two == "!>" || two == "::" || two == "||")
						i += 2;
					else
						i++;
					t.Kind = K.Op;
					t.Text = s.Substring(start, i - start);
				}
				t.Raw = s.Substring(start, i - start);
				t.Pre = pre.ToString();
				pre.Clear();
				list.Add(t);
			}
			tail = pre.ToString();
			return list;
		}

		// Splits a batch into statements: at ';', at GO and where a new statement starts without a separator.
		public static List<string> Split(string batch)
		{
			string tail;
			List<Tok> toks = Tokenize(batch, out tail);
			List<string> result = new List<string>();
			List<Tok> current = new List<Tok>();
			int depth = 0;
			int caseDepth = 0;
			foreach (Tok t in toks)
			{
				if (t.IsOp("(")) depth++;
				if (t.IsOp(")")) depth--;
				// GO is taken as a separator wherever it stands as a word outside parentheses,
				// whereas SQL Server tools take it only on a line of its own and the server itself
				// does not know it.
				if (depth == 0 && (t.IsOp(";") || t.Is("go")))
				{
					Flush(result, current);
					continue;
				}
				if (depth == 0 && t.Kind == K.Word && current.Count > 0 && StartsNew(current, t, caseDepth))
					Flush(result, current);
				if (t.Is("case")) caseDepth++;
				if (t.Is("end") && caseDepth > 0) caseDepth--;
				current.Add(t);
			}
			Flush(result, current);
			return result;
		}

		static bool StartsNew(List<Tok> current, Tok t, int caseDepth)
		{
			if (!statementStart.Contains(t.Text) || caseDepth > 0) return false;
			string first = current[0].Text;
			if (first == "create") return false;
			Tok prev = current[current.Count - 1];
			if (t.Text == "select")
			{
				if (prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect") || prev.IsOp("(")) return false;
				if (first == "insert" && !current.Any(x => x.Is("values"))) return false;
				return true;
			}
			return true;
		}

		static void Flush(List<string> result, List<Tok> current)
		{
			if (current.Count == 0) return;
			StringBuilder sb = new StringBuilder();
			foreach (Tok t in current) sb.Append(t.Pre).Append(t.Raw);
			result.Add(sb.ToString().Trim());
			current.Clear();
		}

		public static Translation Translate(string statement)
		{
			Translation tr = new Translation { Original = statement };
			string tail;
			List<Tok> t = Tokenize(statement, out tail);
			foreach (Tok x in t)
				if (x.IsIdent && !tr.Names.ContainsKey(x.Text))
					tr.Names[x.Text] = x.Kind == K.QId ? x.Raw.Substring(1, x.Raw.Length - 2) : x.Raw;
			string first = t[0].Text;
			string second = t.Count > 1 ? t[1].Text : "";
			// schema prefixes: dbo.x, db.dbo.x
			for (int i = 0; i + 1 < t.Count; i++)
			{
				if (t[i].IsIdent && t[i].Text == "dbo" && t[i + 1].IsOp("."))
				{
					int from = i;
					if (i >= 2 && t[i - 1].IsOp(".") && t[i - 2].IsIdent) from = i - 2;
					string pre = t[from].Pre;
					t.RemoveRange(from, i + 2 - from);
					if (from < t.Count) t[from].Pre = pre;
					i = from - 1;
				}
			}
			// table hints
			for (int i = 0; i + 3 < t.Count; i++)
				if (t[i].Is("with") && t[i + 1].IsOp("(") && (t[i + 2].Is("nolock") || t[i + 2].Is("readuncommitted") || t[i + 2].Is("rowlock") || t[i + 2].Is("updlock")) && t[i + 3].IsOp(")"))
					t.RemoveRange(i, 4);

			if (first == "create" && second == "database" && t.Count > 2)
			{
				tr.Action = "createdb";
				// Only the name is kept, so file, size and collation options written after it are
				// dropped.
				tr.Arg = t[2].Text;
				return tr;
			}
			if (first == "insert") tr.CurCmd = 0xC3;
			else if (first == "update") tr.CurCmd = 0xC5;
			else if (first == "delete") tr.CurCmd = 0xC4;
			else if (first == "select") tr.CurCmd = 0xC1;
			if (first == "insert" && second != "into") t.Insert(1, Tok.R("into"));
			if (first == "delete" && second != "from") t.Insert(1, Tok.R("from"));
			tr.Ddl = first == "create";
			if (first == "create" && second == "table") CreateTable(t);

			for (int i = 0; i < t.Count; i++)
			{
				Tok x = t[i];
				Tok next = i + 1 < t.Count ? t[i + 1] : null;
				if (x.Kind != K.Word) continue;
				bool call = next != null && next.IsOp("(");
				switch (x.Text)
				{
					// COALESCE takes its type by precedence over all its arguments, while ISNULL
					// returns the type of its first one, so results can differ in type or length.
					case "isnull": if (call) x.Text = "coalesce"; break;
					// LEN ignores trailing spaces while length counts them, so length('ab ') gives
					// 3 where LEN gives 2.
					case "len": if (call) x.Text = "length"; break;
					case "datalength": if (call) x.Text = "octet_length"; break;
					case "newid": if (call) x.Text = "gen_random_uuid"; break;
					case "replicate": if (call) x.Text = "repeat"; break;
					case "count_big": if (call) x.Text = "count"; break;
					// @@identity and scope_identity() both become the same call, so the difference
					// SQL Server makes between them (identities set by triggers) is lost.
					case "@@identity": x.Kind = K.Raw; x.Text = "tsql_identity()"; break;
					case "scope_identity":
						if (call) x.Text = "tsql_identity";
						break;
					case "ident_current": if (call) x.Text = "tsql_ident_current"; break;
					// Clustered order is not kept, because PostgreSQL stores table rows in no
					// index order.
					case "clustered":
					case "nonclustered":
						t.RemoveAt(i--);
						break;
					case "datediff":
					case "dateadd":
					case "datepart":
					case "datename":
						if (call && i + 2 < t.Count && t[i + 2].IsIdent)
						{
							t[i + 2].Kind = K.Str;
							t[i + 2].Text = "'" + t[i + 2].Text + "'";
							t[i + 2].Raw = t[i + 2].Text;
						}
						break;
					case "count":
						if (call)
						{
							int close = Close(t, i + 1);
							if (close > 0) t.Insert(close + 1, new Tok { Kind = K.Raw, Text = "::integer" });
						}
						break;
					case "convert":
						if (call) Convert(t, i);
						break;
					case "cast":
						if (call) Cast(t, i);
						break;
					case "select":
						SelectList(t, i, tr);
						break;
				}
			}
			StringBuilder sb = new StringBuilder();
			foreach (Tok x in t)
			{
				sb.Append(x.Pre);
				switch (x.Kind)
				{
					case K.QId: sb.Append('"').Append(x.Text.Replace("\"", "\"\"")).Append('"'); break;
					case K.Word: sb.Append(pgReserved.Contains(x.Text) && !(x.Text == "isnull") ? "\"" + x.Text + "\"" : x.Text); break;
					case K.Hex: sb.Append("'\\x").Append(x.Text).Append("'::bytea"); break;
					case K.Raw: sb.Append(x.Text); break;
					default: sb.Append(x.Raw); break;
				}
			}
			tr.Sql = sb.ToString().Trim();
			return tr;
		}

		// The index of the ')' that closes the '(' at open, or -1.
		static int Close(List<Tok> t, int open)
		{
			int depth = 0;
			for (int i = open; i < t.Count; i++)
			{
				if (t[i].IsOp("(")) depth++;
				else if (t[i].IsOp(")") && --depth == 0) return i;
			}
			return -1;
		}

		// Indexes of the commas at the top level between open and close.
		static List<int> Commas(List<Tok> t, int open, int close)
		{
			List<int> list = new List<int>();
			int depth = 0;
			for (int i = open + 1; i < close; i++)
			{
				if (t[i].IsOp("(")) depth++;
				else if (t[i].IsOp(")")) depth--;
				else if (depth == 0 && t[i].IsOp(",")) list.Add(i);
			}
			return list;
		}

		// A T-SQL type at t[start..]: its kind ("char", "date", "other"), PostgreSQL type and length (-1: max, 0: none).
		static string MapType(List<Tok> t, int start, out int end, out string kind, out int length, bool ddl)
		{
			string name = t[start].Text;
			end = start + 1;
			length = 0;
			List<string> args = new List<string>();
			if (end < t.Count && t[end].IsOp("("))
			{
				int close = Close(t, end);
				if (close > 0)
				{
					for (int i = end + 1; i < close; i++) if (!t[i].IsOp(",")) args.Add(t[i].Text);
					end = close + 1;
				}
			}
			if (args.Count > 0) length = args[0] == "max" ? -1 : (int.TryParse(args[0], out int l) ? l : 0);
			kind = "other";
			switch (name)
			{
				case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname": case "xml":
					kind = "char";
					// Lengths are dropped: text and citext take a value of any length where SQL
					// Server rejects a too-long one, and char(n) values are not padded with
					// spaces.
					return ddl ? "citext" : "text";
				// timestamp(3) keeps whole milliseconds, while SQL Server datetime rounds to .000,
				// .003 or .007 seconds.
				case "datetime": kind = "date"; return "timestamp(3)";
				case "datetime2": kind = "date"; return "timestamp";
				// timestamp(0) keeps seconds, where smalldatetime keeps only minutes.
				case "smalldatetime": kind = "date"; return "timestamp(0)";
				case "date": kind = "date"; return "date";
				case "time": kind = "date"; return "time";
				// timestamptz stores the instant but not the offset that was given, which
				// datetimeoffset keeps.
				case "datetimeoffset": kind = "date"; return "timestamptz";
				// boolean takes true and false, where bit also takes 0, 1 and other numbers, so an
				// integer value for such a column needs a cast in PostgreSQL.
				case "bit": return "boolean";
				// smallint also takes negative numbers and numbers above 255, which tinyint
				// rejects.
				case "tinyint": return "smallint";
				case "money": case "smallmoney": return "numeric(19,4)";
				case "float": return length > 0 && length <= 24 ? "real" : "double precision";
				case "uniqueidentifier": return "uuid";
				// rowversion and timestamp become plain bytea columns that nothing fills, whereas
				// SQL Server sets them on each insert and update.
				case "varbinary": case "binary": case "image": case "timestamp": case "rowversion": return "bytea";
				case "decimal": case "numeric": return "numeric" + (args.Count > 0 ? "(" + string.Join(",", args) + ")" : "(18,0)");
				default: return name + (args.Count > 0 ? "(" + string.Join(",", args) + ")" : "");
			}
		}

		static void Replace(List<Tok> t, int from, int end, params Tok[] with)
		{
			string pre = t[from].Pre;
			t.RemoveRange(from, end - from);
			if (with.Length > 0) with[0].Pre = pre;
			t.InsertRange(from, with);
		}

		static List<Tok> Range(List<Tok> t, int from, int end)
		{
			return t.GetRange(from, end - from);
		}

		static Tok[] Seq(params object[] parts)
		{
			List<Tok> list = new List<Tok>();
			foreach (object p in parts)
			{
				if (p is string s) list.Add(new Tok { Kind = K.Raw, Text = s });
				else list.AddRange((IEnumerable<Tok>)p);
			}
			return list.ToArray();
		}

		// convert(type, expr[, style])
		static void Convert(List<Tok> t, int i)
		{
			int open = i + 1, close = Close(t, open);
			if (close < 0) return;
			List<int> commas = Commas(t, open, close);
			if (commas.Count == 0) return;
			int typeEnd; string kind; int length;
			string pgType = MapType(t, open + 1, out typeEnd, out kind, out length, false);
			int exprEnd = commas.Count > 1 ? commas[1] : close;
			List<Tok> expr = Range(t, commas[0] + 1, exprEnd);
			List<Tok> style = commas.Count > 1 ? Range(t, commas[1] + 1, close) : null;
			if (kind == "char")
			{
				string len = length == -1 ? "" : (length > 0 ? length.ToString() : "30");
				Replace(t, i, close + 1, Seq(len == "" ? "(" : "left(", "tsql_str(", expr, style != null ? Seq(",", style) : Seq(), ")", len == "" ? ")" : ", " + len + ")"));
			}
			else if (kind == "date")
				Replace(t, i, close + 1, Seq("tsql_date(", expr, style != null ? Seq(",", style) : Seq(), ")::" + pgType));
			else
				Replace(t, i, close + 1, Seq("cast(", expr, " as " + pgType + ")"));
		}

		// cast(expr as type)
		static void Cast(List<Tok> t, int i)
		{
			int open = i + 1, close = Close(t, open);
			if (close < 0) return;
			int depth = 0, asAt = -1;
			for (int j = open + 1; j < close; j++)
			{
				if (t[j].IsOp("(")) depth++;
				else if (t[j].IsOp(")")) depth--;
				else if (depth == 0 && t[j].Is("as")) asAt = j;
			}
			if (asAt < 0) return;
			int typeEnd; string kind; int length;
			string pgType = MapType(t, asAt + 1, out typeEnd, out kind, out length, false);
			List<Tok> expr = Range(t, open + 1, asAt);
			if (kind == "char")
			{
				string len = length == -1 ? "" : (length > 0 ? length.ToString() : "30");
				Replace(t, i, close + 1, Seq(len == "" ? "(" : "left(", "tsql_str(", expr, ")", len == "" ? ")" : ", " + len + ")"));
			}
			else
				Replace(t, asAt + 1, close, Seq(" " + pgType));
		}

		// The select list at t[i] ("select"): top N becomes limit N, "alias = expr" and string aliases become
		// "expr as alias", expressions without a name get the empty name SQL Server gives them.
		static void SelectList(List<Tok> t, int i, Translation tr)
		{
			int j = i + 1;
			if (j < t.Count && (t[j].Is("distinct") || t[j].Is("all"))) j++;
			if (j < t.Count && t[j].Is("top"))
			{
				int topStart = j;
				string n = null;
				if (j + 1 < t.Count && t[j + 1].Kind == K.Num) { n = t[j + 1].Text; j += 2; }
				else if (j + 3 < t.Count && t[j + 1].IsOp("(") && t[j + 3].IsOp(")")) { n = t[j + 2].Raw; j += 4; }
				if (n != null)
				{
					// PERCENT is skipped, so top 10 percent returns 10 rows rather than a tenth of
					// them.
					if (j < t.Count && t[j].Is("percent")) j++;
					t.RemoveRange(topStart, j - topStart);
					j = topStart;
					// limit at the end of this select: the close of the enclosing parenthesis or the end of the statement
					int depth = 0, at = t.Count;
					for (int k = i; k < t.Count; k++)
					{
						if (t[k].IsOp("(")) depth++;
						else if (t[k].IsOp(")") && --depth < 0) { at = k; break; }
					}
					t.Insert(at, Tok.R("limit " + n));
				}
			}
			// the items, up to the end of the list
			int end = j, d = 0;
			for (; end < t.Count; end++)
			{
				if (t[end].IsOp("(")) d++;
				else if (t[end].IsOp(")")) { if (--d < 0) break; }
				else if (d == 0 && t[end].Kind == K.Word && selectEnd.Contains(t[end].Text)) break;
			}
			List<int> bounds = new List<int> { j - 1 };
			d = 0;
			for (int k = j; k < end; k++)
			{
				if (t[k].IsOp("(")) d++;
				else if (t[k].IsOp(")")) d--;
				else if (d == 0 && t[k].IsOp(",")) bounds.Add(k);
			}
			bounds.Add(end);
			// from the last item backwards, so that inserts keep the earlier indexes
			for (int b = bounds.Count - 2; b >= 0; b--)
			{
				int s = bounds[b] + 1, e = bounds[b + 1];
				int len = e - s;
				if (len <= 0) continue;
				Tok last = t[e - 1];
				if (last.IsOp("*")) continue;
				if (len >= 3 && (t[s].IsIdent || t[s].Kind == K.Str) && t[s + 1].IsOp("="))
				{
					Tok alias = t[s];
					string name = alias.Kind == K.Str ? alias.Text.Trim('\'') : alias.Text;
					tr.Names[name.ToLowerInvariant()] = alias.Kind == K.Str ? name : tr.Names.GetValueOrDefault(name, name);
					t.Insert(e, new Tok { Kind = K.QId, Text = name.ToLowerInvariant(), Pre = " " });
					t.Insert(e, Tok.R("as"));
					t[s + 2].Pre = alias.Pre;
					t.RemoveRange(s, 2);
					continue;
				}
				if (len >= 2 && last.Kind == K.Str && t[e - 2].Is("as"))
				{
					string name = last.Text.Trim('\'');
					tr.Names[name.ToLowerInvariant()] = name;
					t[e - 1] = new Tok { Kind = K.QId, Text = name.ToLowerInvariant(), Pre = last.Pre };
					continue;
				}
				Tok before = t[e - 2 >= s ? e - 2 : s];
				if (len >= 2 && (last.IsIdent || last.Kind == K.Str) && !last.Is("end") && !last.Is("null")
					&& (before.IsIdent || before.Kind == K.Str || before.Kind == K.Num || before.IsOp(")")))
				{
					if (last.Kind == K.Str)
					{
						string name = last.Text.Trim('\'');
						tr.Names[name.ToLowerInvariant()] = name;
						t[e - 1] = new Tok { Kind = K.QId, Text = name.ToLowerInvariant(), Pre = last.Pre };
					}
					continue;
				}
				bool column = len == 1 && t[s].IsIdent && !t[s].Is("null");
				if (len == 3 && t[s].IsIdent && t[s + 1].IsOp(".") && t[s + 2].IsIdent) column = true;
				if (!column)
					t.Insert(e, Tok.R("as \"?column?\""));
			}
		}

		static void CreateTable(List<Tok> t)
		{
			int open = t.FindIndex(x => x.IsOp("("));
			if (open < 0) return;
			int close = Close(t, open);
			if (close < 0) return;
			// drop what follows the column list: on [primary], textimage_on, with (...)
			if (close + 1 < t.Count) t.RemoveRange(close + 1, t.Count - close - 1);
			List<int> bounds = Commas(t, open, close);
			bounds.Insert(0, open);
			bounds.Add(close);
			for (int b = bounds.Count - 2; b >= 0; b--)
				ColumnDefinition(t, bounds[b] + 1, bounds[b + 1]);
		}

		static readonly HashSet<string> constraintWords = new HashSet<string> { "constraint", "primary", "unique", "foreign", "check", "index" };

		// One item of a column list (t[s..e)): a column with its type, or a constraint.
		static void ColumnDefinition(List<Tok> t, int s, int e)
		{
			if (e - s < 1) return;
			if (t[s].Kind == K.Word && constraintWords.Contains(t[s].Text))
			{
				for (int k = e - 1; k >= s; k--)
					if (t[k].Is("asc") || t[k].Is("desc")) t.RemoveAt(k);
				return;
			}
			if (e - s < 2) return;
			int typeEnd; string kind; int length;
			string pgType = MapType(t, s + 1, out typeEnd, out kind, out length, true);
			int tail = e;
			// collate, rowguidcol, sparse, asc and desc are dropped from the column, so a SQL
			// Server column collation has no effect here.
			for (int k = e - 1; k >= typeEnd; k--)
			{
				if (t[k].Is("identity"))
				{
					string spec = "";
					int stop = k + 1;
					if (k + 5 < t.Count && t[k + 1].IsOp("(") && t[k + 3].IsOp(",") && t[k + 5].IsOp(")"))
					{
						spec = " (start with " + t[k + 2].Text + " increment by " + t[k + 4].Text + ")";
						stop = k + 6;
					}
					// An identity column made "by default" accepts explicit values in an insert,
					// which SQL Server refuses unless IDENTITY_INSERT is on.
					Replace(t, k, stop, Tok.R("generated by default as identity" + spec));
				}
				else if (t[k].Is("rowguidcol") || t[k].Is("sparse"))
					t.RemoveAt(k);
				else if (t[k].Is("collate") && k + 1 < t.Count)
					t.RemoveRange(k, 2);
				else if (t[k].Is("asc") || t[k].Is("desc"))
					t.RemoveAt(k);
			}
			Replace(t, s + 1, typeEnd, Tok.R(pgType));
		}
	}
}
