// Stand-in for SQL Server: the real database cannot be had here, so this speaks just enough of
// TDS 7.4 (PRELOGIN, LOGIN7 without encryption, RPC calls to stored procedures) for the
// System.Data.SqlClient of Mono, and runs the four stored procedures of the Security database
// (GetBELRALIOUser, GetAgents, SaveBELRALIOUser, GetTokenURL) on users held in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class SqlServerStub
    {
        // An error that goes back to the client as a TDS ERROR token (and so as a SqlException).
        private class TdsError : Exception
        {
            public readonly int Number;
            public TdsError(int number, string message) : base(message) { Number = number; }
        }

        private class User
        {
            public string Id, FirstName, LastName, City;
            public int? UserId, UserRoleId, AgencyId;
            public bool? Enabled;
        }

        private const byte NVarChar = 0xE7, BigVarChar = 0xA7, IntN = 0x26, BitN = 0x68;
        // String columns go out as varchar(8000) like the real tables' varchar columns.
        private const byte Text = BigVarChar;
        private const int MaxText = 8000;
        private static readonly Encoding Ansi = Encoding.GetEncoding(1252);
        // LCID 0x0409 (en-US), case-insensitive, code page 1252: SQL_Latin1_General_CP1_CI_AS.
        private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        private static readonly string[] UserColumns =
            { "BELRALIOUserId", "UserId", "Enabled", "FirstName", "LastName", "City", "UserRoleId", "AgencyId", "AgencyName" };
        private static readonly byte[] UserTypes =
            { Text, IntN, BitN, Text, Text, Text, IntN, IntN, Text };

        // Parameters of each procedure, all of them required (none has a default).
        private static readonly Dictionary<string, string[]> Procedures =
            new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
        {
            { "GetBELRALIOUser", new[] { "BELRALIOUserId" } },
            { "GetAgents", new[] { "AgencyId" } },
            { "SaveBELRALIOUser", new[] { "BELRALIOUserId", "UserId", "FirstName", "LastName", "City", "UserRoleId", "AgencyId", "Enabled" } },
            { "GetTokenURL", new[] { "BELRALIOUserId" } },
        };

        private readonly int port;
        private readonly string tokenBaseUrl;
        private readonly Dictionary<int, string> agencies = new Dictionary<int, string>();
        private readonly Dictionary<string, User> users = new Dictionary<string, User>(StringComparer.OrdinalIgnoreCase);
        private readonly List<TcpClient> clients = new List<TcpClient>();
        private readonly object sync = new object();
        private TcpListener listener;
        private volatile bool running;

        public SqlServerStub(int port, string agenciesFile, string tokenBaseUrl)
        {
            this.port = port;
            this.tokenBaseUrl = tokenBaseUrl;
            foreach (string line in File.ReadAllLines(agenciesFile))
            {
                if (line.Trim().Length == 0) continue;
                string[] parts = line.Split(new[] { '\t' }, 2);
                if (parts.Length != 2) throw new FormatException("Expected \"id<TAB>name\" in " + agenciesFile + ": " + line);
                agencies[int.Parse(parts[0].Trim(), CultureInfo.InvariantCulture)] = parts[1].Trim();
            }
        }

        public void Start()
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            running = true;
            Thread accept = new Thread(AcceptLoop);
            accept.IsBackground = true;
            accept.Start();
        }

        public void Stop()
        {
            running = false;
            if (listener != null) listener.Stop();
            lock (clients)
            {
                foreach (TcpClient c in clients) c.Close();
                clients.Clear();
            }
        }

        private void AcceptLoop()
        {
            while (running)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { if (running) continue; return; }
                lock (clients) clients.Add(client);
                Thread t = new Thread(() => Serve(client));
                t.IsBackground = true;
                t.Start();
            }
        }

        // One connection: read a whole message, answer it, again until the client goes away.
        private void Serve(TcpClient client)
        {
            try
            {
                NetworkStream stream = client.GetStream();
                int packetSize = 4096;
                while (running)
                {
                    byte type;
                    byte[] message = ReadMessage(stream, out type);
                    if (message == null) return;
                    MemoryStream answer = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(answer);
                    int newPacketSize = packetSize;
                    switch (type)
                    {
                        case 0x12: Prelogin(w); break;
                        case 0x10: newPacketSize = Login(message, w); break;
                        case 0x03: Rpc(message, w); break;
                        // SQL Server would run the batch's statements and return their results or
                        // errors; here any batch text, including SET options the client sends,
                        // gets only an empty DONE.
                        case 0x01: Done(w, 0xFD, 0, 0, 0); break;      // SQL batch: nothing to run
                        case 0x06: Done(w, 0xFD, 0x20, 0, 0); break;   // attention acknowledged
                        default: return;                               // unknown: drop the connection
                    }
                    Send(stream, answer.ToArray(), packetSize);
                    packetSize = newPacketSize;
                }
            }
            catch (Exception)
            {
                // Client gone or garbage on the wire: end this connection only.
            }
            finally
            {
                lock (clients) clients.Remove(client);
                client.Close();
            }
        }

        // Gathers packets until one has the end-of-message bit; null when the client has closed.
        private static byte[] ReadMessage(Stream s, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            type = 0;
            while (true)
            {
                if (!ReadFully(s, header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                if (length < 8) throw new InvalidDataException("Bad TDS packet length " + length);
                byte[] body = new byte[length - 8];
                if (!ReadFully(s, body, body.Length)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        private static bool ReadFully(Stream s, byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = s.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        // Sends a reply (packet type 0x04), split into packets of at most packetSize bytes.
        private static void Send(Stream s, byte[] payload, int packetSize)
        {
            MemoryStream all = new MemoryStream();
            int chunk = packetSize - 8, offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(chunk, payload.Length - offset);
                bool last = offset + n >= payload.Length;
                int length = n + 8;
                all.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 }, 0, 8);
                all.Write(payload, offset, n);
                offset += n;
            } while (offset < payload.Length);
            byte[] bytes = all.ToArray();
            s.Write(bytes, 0, bytes.Length);
        }

        private static void Prelogin(BinaryWriter w)
        {
            // Option tokens (token, big-endian offset, big-endian length), terminator, then data.
            byte[][] options = {
                new byte[] { 11, 0, 0, 0, 0, 0 },   // VERSION 11.0.0.0
                new byte[] { 0x02 },                // ENCRYPTION: not supported
                new byte[] { 0x00 },                // INSTOPT
                new byte[] { 0, 0, 0, 0 },          // THREADID
                new byte[] { 0x00 } };              // MARS off
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] o in options) w.Write(o);
        }

        // Accepts any login. Returns the packet size the client asked for.
        private static int Login(byte[] m, BinaryWriter w)
        {
            int packetSize = BitConverter.ToInt32(m, 8);
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            // The user name and password in the login are never read, and the database named is
            // echoed back without checking that it exists. SQL Server rejects bad credentials and
            // fails a login to a database it does not have.
            string database = Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, 68), BitConverter.ToUInt16(m, 70) * 2);
            if (database.Length == 0) database = "master";
            Token(w, 0xE3, b => { b.Write((byte)1); BVarChar(b, database); BVarChar(b, "master"); });
            Token(w, 0xAD, b =>
            {
                b.Write((byte)1);                                   // interface: SQL
                b.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });     // TDS 7.4
                BVarChar(b, "SqlServerStub");
                b.Write(new byte[] { 11, 0, 0, 0 });
            });
            Token(w, 0xE3, b => { b.Write((byte)4); BVarChar(b, packetSize.ToString(CultureInfo.InvariantCulture)); BVarChar(b, "4096"); });
            Token(w, 0xE3, b => { b.Write((byte)7); b.Write((byte)Collation.Length); b.Write(Collation); b.Write((byte)0); });
            Done(w, 0xFD, 0, 0, 0);
            return packetSize;
        }

        private void Rpc(byte[] m, BinaryWriter w)
        {
            string procedure = "";
            try
            {
                int pos = BitConverter.ToInt32(m, 0);               // skip ALL_HEADERS
                int nameLength = BitConverter.ToUInt16(m, pos); pos += 2;
                // SQL Server also accepts a well-known procedure id in place of a name, such as
                // the one for sp_executesql; here any id ends the call with error 2812, so only
                // calls by name work.
                if (nameLength == 0xFFFF)
                    throw new TdsError(2812, "Procedure id " + BitConverter.ToUInt16(m, pos) + " is not supported; call procedures by name.");
                procedure = Encoding.Unicode.GetString(m, pos, nameLength * 2); pos += nameLength * 2;
                procedure = procedure.Substring(procedure.LastIndexOf('.') + 1).Trim('[', ']');
                pos += 2;                                           // option flags
                Dictionary<string, object> args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                while (pos < m.Length)
                {
                    int length = m[pos++];
                    string name = Encoding.Unicode.GetString(m, pos, length * 2).TrimStart('@'); pos += length * 2;
                    pos++;                                          // status flags
                    args[name] = ReadValue(m, ref pos);
                }
                string[] expected;
                if (!Procedures.TryGetValue(procedure, out expected))
                    throw new TdsError(2812, "Could not find stored procedure '" + procedure + "'.");
                foreach (string name in args.Keys)
                    if (Array.FindIndex(expected, e => string.Equals(e, name, StringComparison.OrdinalIgnoreCase)) < 0)
                        throw new TdsError(8145, "@" + name + " is not a parameter for procedure " + procedure + ".");
                foreach (string name in expected)
                    if (!args.ContainsKey(name))
                        throw new TdsError(201, "Procedure or function '" + procedure + "' expects parameter '@" + name + "', which was not supplied.");
                Run(procedure.ToUpperInvariant(), args, w);
                w.Write((byte)0x79); w.Write(0);                    // RETURNSTATUS 0
                Done(w, 0xFE, 0, 0, 0);
            }
            catch (Exception e)
            {
                w.Seek(0, SeekOrigin.Begin);
                w.BaseStream.SetLength(0);
                TdsError error = e as TdsError;
                int number = error != null ? error.Number : 50000;
                string text = error != null ? e.Message : "Bad RPC request: " + e.Message;
                Token(w, 0xAA, b =>
                {
                    b.Write(number); b.Write((byte)1); b.Write((byte)16);
                    b.Write((ushort)text.Length); b.Write(Encoding.Unicode.GetBytes(text));
                    BVarChar(b, "SqlServerStub"); BVarChar(b, procedure); b.Write(1);
                });
                Done(w, 0xFE, 0x02, 0, 0);
            }
        }

        // Reads one parameter's TYPE_INFO and value. Strings come back as string, numbers as
        // int or long, bits as bool, NULL as null.
        private static object ReadValue(byte[] m, ref int pos)
        {
            byte type = m[pos++];
            switch (type)
            {
                case BigVarChar:
                case NVarChar:
                    {
                        // The declared length and the parameter's collation are skipped, and
                        // varchar bytes are always decoded as code page 1252, whereas SQL Server
                        // applies the collation the client sent.
                        pos += 2 + 5;                               // max length, collation
                        int length = BitConverter.ToUInt16(m, pos); pos += 2;
                        if (length == 0xFFFF) return null;
                        byte[] b = new byte[length];
                        Array.Copy(m, pos, b, 0, length); pos += length;
                        return type == NVarChar ? Encoding.Unicode.GetString(b) : Ansi.GetString(b);
                    }
                case IntN:
                case BitN:
                    {
                        pos++;                                      // max length
                        int length = m[pos++];
                        return length == 0 ? null : Fixed(type == BitN ? (byte)0x32 : (byte)0, length, m, ref pos);
                    }
                case 0x32: return Fixed(type, 1, m, ref pos);       // BIT
                case 0x34: return Fixed(type, 2, m, ref pos);       // SMALLINT
                case 0x38: return Fixed(type, 4, m, ref pos);       // INT
                // Only varchar, nvarchar, intn, bitn, bit, smallint and int parameters are read
                // here. SQL Server accepts the other TDS types too, so a datetime or decimal
                // parameter that works there fails here with error 206.
                default:
                    throw new TdsError(206, "Parameter type 0x" + type.ToString("X2") + " is not supported by this stand-in.");
            }
        }

        private static object Fixed(byte type, int length, byte[] m, ref int pos)
        {
            int at = pos;
            pos += length;
            if (type == 0x32) return m[at] != 0;
            switch (length)
            {
                case 1: return (int)m[at];
                case 2: return (int)BitConverter.ToInt16(m, at);
                case 4: return BitConverter.ToInt32(m, at);
                default: return BitConverter.ToInt64(m, at);
            }
        }

        // The four stored procedures.
        private void Run(string procedure, Dictionary<string, object> args, BinaryWriter w)
        {
            List<object[]> rows = new List<object[]>();
            lock (sync)
            {
                User user;
                switch (procedure)
                {
                    case "GETBELRALIOUSER":
                        if (users.TryGetValue(AsString(args["BELRALIOUserId"]) ?? "", out user)) rows.Add(Row(user));
                        Result(w, UserColumns, UserTypes, rows);
                        break;
                    case "GETAGENTS":
                        int? agencyId = AsInt(args["AgencyId"], "AgencyId");
                        List<User> found = new List<User>();
                        foreach (User u in users.Values) if (agencyId.HasValue && u.AgencyId == agencyId) found.Add(u);
                        found.Sort((a, b) => string.CompareOrdinal(a.Id.ToUpperInvariant(), b.Id.ToUpperInvariant()));
                        foreach (User u in found) rows.Add(Row(u));
                        Result(w, UserColumns, UserTypes, rows);
                        break;
                    case "SAVEBELRALIOUSER":
                        string id = AsString(args["BELRALIOUserId"]);
                        if (string.IsNullOrEmpty(id))
                            throw new TdsError(515, "Cannot insert the value NULL into column 'BELRALIOUserId'; column does not allow nulls.");
                        user = new User();
                        user.Id = id;
                        user.UserId = AsInt(args["UserId"], "UserId");
                        user.FirstName = AsString(args["FirstName"]);
                        user.LastName = AsString(args["LastName"]);
                        user.City = AsString(args["City"]);
                        user.UserRoleId = AsInt(args["UserRoleId"], "UserRoleId");
                        user.AgencyId = AsInt(args["AgencyId"], "AgencyId");
                        if (user.AgencyId.HasValue && !agencies.ContainsKey(user.AgencyId.Value))
                            throw new TdsError(547, "The statement conflicted with the FOREIGN KEY constraint on column 'AgencyId': agency " + user.AgencyId + " does not exist.");
                        user.Enabled = AsBool(args["Enabled"]);
                        string action = users.ContainsKey(id) ? "UPDATE" : "CREATE";
                        users[id] = user;
                        rows.Add(new object[] { action });
                        Result(w, new[] { "Action" }, new[] { Text }, rows);
                        break;
                    case "GETTOKENURL":
                        if (users.TryGetValue(AsString(args["BELRALIOUserId"]) ?? "", out user) && user.Enabled == true)
                            rows.Add(new object[] { tokenBaseUrl + "?token=" + Guid.NewGuid().ToString("N") });
                        Result(w, new[] { "TokenURL" }, new[] { Text }, rows);
                        break;
                }
            }
        }

        private object[] Row(User u)
        {
            string agencyName = null;
            if (u.AgencyId.HasValue) agencies.TryGetValue(u.AgencyId.Value, out agencyName);
            return new object[] { u.Id, u.UserId, u.Enabled, u.FirstName, u.LastName, u.City, u.UserRoleId, u.AgencyId, agencyName };
        }

        private static string AsString(object v)
        {
            string s = v is bool ? ((bool)v ? "1" : "0") : v == null ? null : Convert.ToString(v, CultureInfo.InvariantCulture);
            if (s != null && s.Length > MaxText) throw new TdsError(8152, "String or binary data would be truncated.");
            return s;
        }

        private static int? AsInt(object v, string name)
        {
            if (v == null) return null;
            if (v is bool) return (bool)v ? 1 : 0;
            if (v is int) return (int)v;
            int n;
            if (v is string && int.TryParse(((string)v).Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) return n;
            if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
            throw new TdsError(245, "Conversion failed when converting the value '" + v + "' of @" + name + " to data type int.");
        }

        private static bool? AsBool(object v)
        {
            if (v == null) return null;
            if (v is bool) return (bool)v;
            if (v is int || v is long) return Convert.ToInt64(v) != 0;
            string s = ((string)v).Trim();
            if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
            if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            throw new TdsError(245, "Conversion failed when converting the value '" + s + "' of @Enabled to data type bit.");
        }

        // COLMETADATA, one ROW per row, DONEINPROC with the count. Sent even for zero rows.
        private static void Result(BinaryWriter w, string[] names, byte[] types, List<object[]> rows)
        {
            w.Write((byte)0x81);
            w.Write((ushort)names.Length);
            for (int i = 0; i < names.Length; i++)
            {
                w.Write(0);                                         // user type
                w.Write((ushort)0x0001);                            // flags: nullable
                w.Write(types[i]);
                if (types[i] == Text) { w.Write((ushort)MaxText); w.Write(Collation); }
                else w.Write((byte)(types[i] == IntN ? 4 : 1));
                BVarChar(w, names[i]);
            }
            foreach (object[] row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < names.Length; i++)
                {
                    object v = row[i];
                    if (types[i] == Text)
                    {
                        if (v == null) { w.Write((ushort)0xFFFF); continue; }
                        byte[] b = Ansi.GetBytes((string)v);
                        w.Write((ushort)b.Length); w.Write(b);
                    }
                    else if (v == null) w.Write((byte)0);
                    else if (types[i] == IntN) { w.Write((byte)4); w.Write((int)v); }
                    else { w.Write((byte)1); w.Write((byte)((bool)v ? 1 : 0)); }
                }
            }
            Done(w, 0xFF, 0x10, 0xC1, rows.Count);                  // DONEINPROC, count valid, SELECT
        }

        private static void Done(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token); w.Write(status); w.Write(command); w.Write(count);
        }

        // A token with a 2-byte length before its body.
        private static void Token(BinaryWriter w, byte token, Action<BinaryWriter> body)
        {
            MemoryStream buffer = new MemoryStream();
            body(new BinaryWriter(buffer));
            w.Write(token); w.Write((ushort)buffer.Length); w.Write(buffer.ToArray());
        }

        private static void BVarChar(BinaryWriter w, string s)
        {
            w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s));
        }
    }
}
