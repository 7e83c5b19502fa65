// Stands in for SQL Server's network side: one TDS 7.4 client connection (pre-login without encryption, SQL login,
// SQL batches, RPC calls of sp_executesql), answered with typed result sets, DONE and ERROR tokens.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using NpgsqlTypes;

namespace SqlServerStandIn
{
	class TdsSession
	{
		const byte DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
		static readonly byte[] collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
		static readonly DateTime sqlEpoch = new DateTime(1900, 1, 1);

		readonly TcpClient client;
		readonly NetworkStream stream;
		readonly Backend backend = new Backend();
		MemoryStream output = new MemoryStream();
		int packetSize = 4096;

		public TdsSession(TcpClient client)
		{
			this.client = client;
			stream = client.GetStream();
		}

		public void Run()
		{
			try
			{
				while (true)
				{
					int type;
					byte[] data = ReadMessage(out type);
					if (data == null) break;
					switch (type)
					{
						case 0x12: PreLogin(); break;
						case 0x10: if (!Login(data)) return; break;
						case 0x01: Batch(data); break;
						case 0x03: Rpc(data); break;
						case 0x06: Done(0xFD, DoneAttn, 0, 0); Send(); break;
						default: Error(50000, "The stand-in does not take TDS messages of type " + type + "."); Done(0xFD, DoneError, 0, 0); Send(); break;
					}
				}
			}
			catch (IOException) { }
			catch (Exception e) { Console.Error.WriteLine("session ended: " + e); }
			finally
			{
				backend.Dispose();
				client.Close();
			}
		}

		byte[] ReadMessage(out int type)
		{
			type = 0;
			MemoryStream message = new MemoryStream();
			byte[] header = new byte[8];
			while (true)
			{
				if (!ReadExactly(header, 8)) return null;
				type = header[0];
				int length = (header[2] << 8) | header[3];
				byte[] body = new byte[length - 8];
				if (!ReadExactly(body, body.Length)) return null;
				message.Write(body, 0, body.Length);
				if ((header[1] & 0x01) != 0) return message.ToArray();
			}
		}

		bool ReadExactly(byte[] buffer, int count)
		{
			int read = 0;
			while (read < count)
			{
				int n = stream.Read(buffer, read, count - read);
				if (n <= 0) return false;
				read += n;
			}
			return true;
		}

		// Sends what was written as a tabular result, in packets of the agreed size.
		void Send()
		{
			byte[] data = output.ToArray();
			output = new MemoryStream();
			int max = packetSize - 8, offset = 0;
			byte id = 1;
			do
			{
				int n = Math.Min(max, data.Length - offset);
				bool last = offset + n >= data.Length;
				byte[] packet = new byte[n + 8];
				packet[0] = 0x04;
				packet[1] = (byte)(last ? 0x01 : 0x00);
				packet[2] = (byte)((n + 8) >> 8);
				packet[3] = (byte)(n + 8);
				packet[6] = id++;
				Buffer.BlockCopy(data, offset, packet, 8, n);
				stream.Write(packet, 0, packet.Length);
				offset += n;
			}
			while (offset < data.Length);
		}

		void B(byte b) { output.WriteByte(b); }
		void B(byte[] b) { output.Write(b, 0, b.Length); }
		void U16(int v) { B(BitConverter.GetBytes((ushort)v)); }
		void I32(int v) { B(BitConverter.GetBytes(v)); }
		void U64(ulong v) { B(BitConverter.GetBytes(v)); }
		void BVarChar(string s) { B((byte)s.Length); B(Encoding.Unicode.GetBytes(s)); }
		void UsVarChar(string s) { U16(s.Length); B(Encoding.Unicode.GetBytes(s)); }

		void PreLogin()
		{
			// options: version, encryption (not supported), instance (ok), thread id, MARS (off)
			byte[] version = { 11, 0, 0x0C, 0x38, 0, 0 };
			int offset = 5 * 5 + 1;
			byte[][] values = { version, new byte[] { 0x02 }, new byte[] { 0x00 }, new byte[0], new byte[] { 0x00 } };
			for (int i = 0; i < values.Length; i++)
			{
				B((byte)i);
				B((byte)(offset >> 8)); B((byte)offset);
				B((byte)(values[i].Length >> 8)); B((byte)values[i].Length);
				offset += values[i].Length;
			}
			B(0xFF);
			foreach (byte[] v in values) B(v);
			Send();
		}

		static string LoginString(byte[] data, int at)
		{
			int offset = BitConverter.ToUInt16(data, at), length = BitConverter.ToUInt16(data, at + 2);
			return Encoding.Unicode.GetString(data, offset, length * 2);
		}

		bool Login(byte[] data)
		{
			int size = BitConverter.ToInt32(data, 8);
			string database = LoginString(data, 68);
			if (database.Length == 0) database = "master";
			string user = LoginString(data, 40);
			int at = BitConverter.ToUInt16(data, 44);
			byte[] password = new byte[BitConverter.ToUInt16(data, 46) * 2];
			for (int i = 0; i < password.Length; i++) password[i] = (byte)(((data[at + i] ^ 0xA5) << 4) | ((data[at + i] ^ 0xA5) >> 4));
			try
			{
				if (!string.Equals(user, Program.User, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(password) != Program.Password)
					throw new SqlError(18456, "Login failed for user '" + user + "'.");
				backend.Open(database);
			}
			catch (SqlError e)
			{
				Error(e.Number, e.Message, 14);
				Done(0xFD, DoneError, 0, 0);
				Send();
				return false;
			}
			if (size >= 512 && size <= 32767) packetSize = size;
			// LOGINACK
			string program = "Microsoft SQL Server";
			B(0xAD);
			U16(1 + 4 + 1 + program.Length * 2 + 4);
			B(1);
			B(new byte[] { 0x74, 0x00, 0x00, 0x04 });
			BVarChar(program);
			B(new byte[] { 11, 0, 0x0C, 0x38 });
			EnvChange(1, database, "master");
			EnvChange(2, "us_english", "");
			EnvChange(4, packetSize.ToString(), "4096");
			// collation
			B(0xE3); U16(1 + 1 + 5 + 1); B(7); B(5); B(collation); B(0);
			Info(5701, "Changed database context to '" + database + "'.");
			Done(0xFD, 0, 0, 0);
			Send();
			return true;
		}

		void EnvChange(byte type, string value, string old)
		{
			B(0xE3);
			U16(1 + 1 + value.Length * 2 + 1 + old.Length * 2);
			B(type);
			BVarChar(value);
			BVarChar(old);
		}

		void Error(int number, string message, byte severity = 16)
		{
			Message(0xAA, number, message, severity);
		}

		void Info(int number, string message)
		{
			Message(0xAB, number, message, 0);
		}

		void Message(byte token, int number, string message, byte severity)
		{
			if (message.Length > 2000) message = message.Substring(0, 2000);
			string server = "STANDIN";
			B(token);
			U16(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4);
			I32(number);
			B(1);
			B(severity);
			UsVarChar(message);
			BVarChar(server);
			BVarChar("");
			I32(1);
		}

		void Done(byte token, int status, int curCmd, long count)
		{
			B(token);
			U16(status);
			U16(curCmd);
			U64((ulong)count);
		}

		static int SkipHeaders(byte[] data)
		{
			return data.Length >= 4 ? BitConverter.ToInt32(data, 0) : 0;
		}

		void Batch(byte[] data)
		{
			int start = SkipHeaders(data);
			string text = Encoding.Unicode.GetString(data, start, data.Length - start);
			Execute(text, new List<Param>(), false);
			Send();
		}

		void Rpc(byte[] data)
		{
			int at = SkipHeaders(data);
			int nameLength = BitConverter.ToUInt16(data, at);
			at += 2;
			string procedure;
			if (nameLength == 0xFFFF)
			{
				int id = BitConverter.ToUInt16(data, at);
				at += 2;
				// Only id 10, sp_executesql, is recognized; the other well-known procedure ids SQL
				// Server accepts in this slot, such as sp_prepare, sp_execute or the cursor
				// procedures, are not handled as those procedures here.
				procedure = id == 10 ? "sp_executesql" : "procedure " + id;
			}
			else
			{
				procedure = Encoding.Unicode.GetString(data, at, nameLength * 2);
				at += nameLength * 2;
			}
			at += 2;
			List<Param> parameters = new List<Param>();
			while (at < data.Length && data[at] != 0xFF && data[at] != 0x80)
			{
				int n = data[at++];
				string name = Encoding.Unicode.GetString(data, at, n * 2);
				at += n * 2;
				at++;
				Param p = ReadValue(data, ref at);
				p.Name = name;
				parameters.Add(p);
			}
			if (procedure.ToLowerInvariant() == "sp_executesql" && parameters.Count > 0)
			{
				string text = parameters[0].Value as string ?? "";
				Execute(text, parameters.GetRange(Math.Min(2, parameters.Count), parameters.Count - Math.Min(2, parameters.Count)), true);
			}
			else
				Execute("exec " + procedure, parameters, true);
			Send();
		}

		// One parameter value of an RPC call: its TYPE_INFO and value.
		static Param ReadValue(byte[] d, ref int at)
		{
			byte type = d[at++];
			Param p = new Param();
			switch (type)
			{
				case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
				{
					at++;
					int len = d[at++];
					if (len == 0) { p.Type = Npg(type, 0); return p; }
					p.Type = Npg(type, len);
					if (type == 0x26) p.Value = len == 1 ? (object)(short)d[at] : len == 2 ? BitConverter.ToInt16(d, at) : len == 4 ? BitConverter.ToInt32(d, at) : (object)BitConverter.ToInt64(d, at);
					else if (type == 0x68) p.Value = d[at] != 0;
					else if (type == 0x6D) p.Value = len == 4 ? (object)BitConverter.ToSingle(d, at) : BitConverter.ToDouble(d, at);
					else if (type == 0x6E) p.Value = len == 4 ? BitConverter.ToInt32(d, at) / 10000m : (((long)BitConverter.ToInt32(d, at) << 32) | BitConverter.ToUInt32(d, at + 4)) / 10000m;
					else if (type == 0x6F) p.Value = len == 4 ? sqlEpoch.AddDays(BitConverter.ToUInt16(d, at)).AddMinutes(BitConverter.ToUInt16(d, at + 2))
						: sqlEpoch.AddDays(BitConverter.ToInt32(d, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, at + 4) * 10 / 3.0));
					else p.Value = new Guid(new ReadOnlySpan<byte>(d, at, 16));
					at += len;
					return p;
				}
				case 0x6A: case 0x6C:
				{
					at++;
					at++;
					int scale = d[at++];
					int len = d[at++];
					p.Type = NpgsqlDbType.Numeric;
					if (len == 0) return p;
					bool positive = d[at] == 1;
					byte[] magnitude = new byte[len - 1 + 1];
					Buffer.BlockCopy(d, at + 1, magnitude, 0, len - 1);
					BigInteger value = new BigInteger(magnitude);
					decimal m = (decimal)value / (decimal)BigInteger.Pow(10, scale);
					p.Value = positive ? m : -m;
					at += len;
					return p;
				}
				case 0x28:
				{
					int len = d[at++];
					p.Type = NpgsqlDbType.Timestamp;
					if (len == 0) return p;
					p.Value = new DateTime(1, 1, 1).AddDays(d[at] | (d[at + 1] << 8) | (d[at + 2] << 16));
					at += len;
					return p;
				}
				case 0x2A:
				{
					int scale = d[at++];
					int len = d[at++];
					p.Type = NpgsqlDbType.Timestamp;
					if (len == 0) return p;
					long units = 0;
					for (int i = len - 4; i >= 0; i--) units = (units << 8) | d[at + i];
					int days = d[at + len - 3] | (d[at + len - 2] << 8) | (d[at + len - 1] << 16);
					p.Value = new DateTime(1, 1, 1).AddDays(days).AddTicks(units * (long)Math.Pow(10, 7 - scale));
					at += len;
					return p;
				}
				case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
				{
					int max = BitConverter.ToUInt16(d, at);
					at += 2;
					bool text = type == 0xA7 || type == 0xAF || type == 0xE7 || type == 0xEF;
					if (text) at += 5;
					byte[] bytes;
					if (max == 0xFFFF)
						bytes = ReadPlp(d, ref at);
					else
					{
						int len = BitConverter.ToUInt16(d, at);
						at += 2;
						if (len == 0xFFFF) bytes = null;
						else { bytes = new byte[len]; Buffer.BlockCopy(d, at, bytes, 0, len); at += len; }
					}
					p.Type = text ? NpgsqlDbType.Unknown : NpgsqlDbType.Bytea;
					// Single-byte text is decoded as Latin-1 whatever the five collation bytes
					// skipped above say; SQL Server decodes it by the code page of that collation.
					if (bytes != null)
						p.Value = !text ? bytes : (type == 0xE7 || type == 0xEF) ? Encoding.Unicode.GetString(bytes) : (object)Encoding.Latin1.GetString(bytes);
					return p;
				}
				case 0x22: case 0x23: case 0x63:
				{
					at += 4;
					if (type != 0x22) at += 5;
					int len = BitConverter.ToInt32(d, at);
					at += 4;
					p.Type = type == 0x22 ? NpgsqlDbType.Bytea : NpgsqlDbType.Unknown;
					if (len == -1) return p;
					byte[] bytes = new byte[len];
					Buffer.BlockCopy(d, at, bytes, 0, len);
					at += len;
					p.Value = type == 0x22 ? bytes : type == 0x63 ? Encoding.Unicode.GetString(bytes) : (object)Encoding.Latin1.GetString(bytes);
					return p;
				}
				case 0x30: p.Type = NpgsqlDbType.Smallint; p.Value = (short)d[at]; at += 1; return p;
				case 0x32: p.Type = NpgsqlDbType.Boolean; p.Value = d[at] != 0; at += 1; return p;
				case 0x34: p.Type = NpgsqlDbType.Smallint; p.Value = BitConverter.ToInt16(d, at); at += 2; return p;
				case 0x38: p.Type = NpgsqlDbType.Integer; p.Value = BitConverter.ToInt32(d, at); at += 4; return p;
				case 0x7F: p.Type = NpgsqlDbType.Bigint; p.Value = BitConverter.ToInt64(d, at); at += 8; return p;
				case 0x3E: p.Type = NpgsqlDbType.Double; p.Value = BitConverter.ToDouble(d, at); at += 8; return p;
				case 0x3B: p.Type = NpgsqlDbType.Real; p.Value = BitConverter.ToSingle(d, at); at += 4; return p;
				case 0x3D:
					p.Type = NpgsqlDbType.Timestamp;
					p.Value = sqlEpoch.AddDays(BitConverter.ToInt32(d, at)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, at + 4) * 10 / 3.0));
					at += 8;
					return p;
				case 0x1F: p.Type = NpgsqlDbType.Unknown; return p;
				default:
					throw new SqlError(8016, "The stand-in does not take parameters of TDS type 0x" + type.ToString("X2") + ".");
			}
		}

		static NpgsqlDbType Npg(byte type, int len)
		{
			switch (type)
			{
				case 0x26: return len == 8 ? NpgsqlDbType.Bigint : len == 4 || len == 0 ? NpgsqlDbType.Integer : NpgsqlDbType.Smallint;
				case 0x68: return NpgsqlDbType.Boolean;
				case 0x6D: return len == 4 ? NpgsqlDbType.Real : NpgsqlDbType.Double;
				case 0x6E: return NpgsqlDbType.Numeric;
				case 0x6F: return NpgsqlDbType.Timestamp;
				default: return NpgsqlDbType.Uuid;
			}
		}

		static byte[] ReadPlp(byte[] d, ref int at)
		{
			ulong total = BitConverter.ToUInt64(d, at);
			at += 8;
			if (total == ulong.MaxValue) return null;
			MemoryStream m = new MemoryStream();
			while (true)
			{
				int chunk = BitConverter.ToInt32(d, at);
				at += 4;
				if (chunk == 0) break;
				m.Write(d, at, chunk);
				at += chunk;
			}
			return m.ToArray();
		}

		// Runs the statements of a batch (or of sp_executesql) and writes their results; stops at the first error.
		void Execute(string text, List<Param> parameters, bool rpc)
		{
			byte done = rpc ? (byte)0xFF : (byte)0xFD;
			List<string> statements = Translator.Split(text);
			bool failed = false;
			// The loop ends at the first failing statement, whereas SQL Server goes on with the
			// rest of a batch after statement-level errors such as a key violation, unless
			// XACT_ABORT is on.
			for (int s = 0; s < statements.Count && !failed; s++)
			{
				bool last = s == statements.Count - 1;
				Translation tr = null;
				try
				{
					tr = Translator.Translate(statements[s]);
					Result r = backend.Run(tr, parameters);
					if (r.Columns != null)
					{
						ResultSet(r);
						Done(done, DoneCount | (last && !rpc ? 0 : DoneMore), 0xC1, r.Rows.Count);
					}
					else if (tr.CurCmd != 0 && r.Count >= 0)
						Done(done, DoneCount | (last && !rpc ? 0 : DoneMore), tr.CurCmd, r.Count);
					else
						Done(done, last && !rpc ? 0 : DoneMore, 0, 0);
				}
				catch (Exception e)
				{
					SqlError error = e as SqlError ?? new SqlError(50000, e.Message);
					Program.LogFailure(backend.Database, error.Message, statements[s], tr != null ? tr.Sql : null, parameters, statements.Count > 1 ? text : null);
					Error(error.Number, error.Message);
					Done(done, DoneError | (rpc ? DoneMore : 0), 0, 0);
					failed = true;
				}
			}
			if (statements.Count == 0 && !rpc)
				Done(done, 0, 0, 0);
			// Only the return status and the final DONEPROC follow; SQL Server also sends a
			// RETURNVALUE token for each output parameter of the call, which never happens here.
			if (rpc)
			{
				B(0x79);
				I32(failed ? -6 : 0);
				Done(0xFE, failed ? DoneError : 0, 0xE0, 0);
			}
		}

		// COLMETADATA and ROW tokens of a result set.
		void ResultSet(Result r)
		{
			B(0x81);
			U16(r.Columns.Count);
			foreach (Column c in r.Columns)
			{
				I32(0);
				U16(0x0009);
				Type t = c.Type;
				// Each column's type is chosen from the .NET type alone: integers and floats go as
				// their nullable forms, every decimal with precision 38, text always as
				// NVARCHAR(MAX) and binary as VARBINARY(MAX); SQL Server would send each column's
				// declared type, length and precision.
				if (t == typeof(short)) { B(0x26); B(2); }
				else if (t == typeof(int)) { B(0x26); B(4); }
				else if (t == typeof(long)) { B(0x26); B(8); }
				else if (t == typeof(bool)) { B(0x68); B(1); }
				else if (t == typeof(float)) { B(0x6D); B(4); }
				else if (t == typeof(double)) { B(0x6D); B(8); }
				else if (t == typeof(decimal)) { B(0x6A); B(17); B(38); B((byte)c.Scale); }
				else if (t == typeof(DateTime)) { B(0x6F); B(8); }
				else if (t == typeof(Guid)) { B(0x24); B(16); }
				else if (t == typeof(byte[])) { B(0xA5); U16(0xFFFF); }
				else { B(0xE7); U16(0xFFFF); B(collation); }
				BVarChar(c.Name);
			}
			foreach (object[] row in r.Rows)
			{
				B(0xD1);
				for (int i = 0; i < row.Length; i++)
				{
					object v = row[i];
					Type t = r.Columns[i].Type;
					if (t == typeof(short) || t == typeof(int) || t == typeof(long) || t == typeof(float) || t == typeof(double))
					{
						if (v == null) { B(0); continue; }
						byte[] bytes = t == typeof(short) ? BitConverter.GetBytes((short)v) : t == typeof(int) ? BitConverter.GetBytes((int)v)
							: t == typeof(long) ? BitConverter.GetBytes((long)v) : t == typeof(float) ? BitConverter.GetBytes((float)v) : BitConverter.GetBytes((double)v);
						B((byte)bytes.Length);
						B(bytes);
					}
					else if (t == typeof(bool)) { if (v == null) B(0); else { B(1); B((byte)((bool)v ? 1 : 0)); } }
					else if (t == typeof(decimal))
					{
						if (v == null) { B(0); continue; }
						decimal m = (decimal)v;
						int scale = (decimal.GetBits(m)[3] >> 16) & 0xFF;
						int[] bits = decimal.GetBits(m);
						BigInteger mantissa = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
						mantissa *= BigInteger.Pow(10, r.Columns[i].Scale - scale);
						byte[] bytes = new byte[16];
						byte[] raw = mantissa.ToByteArray();
						Buffer.BlockCopy(raw, 0, bytes, 0, Math.Min(16, raw.Length));
						B(17);
						B((byte)(m < 0 ? 0 : 1));
						B(bytes);
					}
					else if (t == typeof(DateTime))
					{
						if (v == null) { B(0); continue; }
						DateTime dt = (DateTime)v;
						B(8);
						I32((dt.Date - sqlEpoch).Days);
						B(BitConverter.GetBytes((uint)Math.Round(dt.TimeOfDay.Ticks / (TimeSpan.TicksPerMillisecond * 10 / 3.0))));
					}
					else if (t == typeof(Guid)) { if (v == null) B(0); else { B(16); B(((Guid)v).ToByteArray()); } }
					else
					{
						if (v == null) { U64(ulong.MaxValue); continue; }
						byte[] bytes = t == typeof(byte[]) ? (byte[])v : Encoding.Unicode.GetBytes(v is IFormattable f ? f.ToString(null, System.Globalization.CultureInfo.InvariantCulture) : v.ToString());
						U64((ulong)bytes.Length);
						if (bytes.Length > 0) { I32(bytes.Length); B(bytes); }
						I32(0);
					}
				}
			}
		}
	}
}
