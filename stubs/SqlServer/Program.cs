// Stand-in for Microsoft SQL Server, for running the editor here: it speaks enough of
// the TDS protocol (MS-TDS) to System.Data.SqlClient and hands every statement to SQLite.
// Usage: SqlServer [port=1433] [file.db=MuOnline.db] [script.sql to run at start]
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

// Serves clients on the loopback port, each on its own task with its own TdsSession and SQLite
// connection to one file, after optionally running a seed script on that file. A session joins
// packets into one message until the end-of-message bit is set. It answers by packet type into a
// memory buffer and sends that buffer cut to the packet size the login asked for.
int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
string dbFile = args.Length > 1 ? args[1] : "MuOnline.db";
string connectionString = new SqliteConnectionStringBuilder { DataSource = dbFile }.ToString();
if (args.Length > 2)
{
    using var seed = new SqliteConnection(connectionString);
    seed.Open();
    using var command = new SqliteCommand(File.ReadAllText(args[2]), seed);
    command.ExecuteNonQuery();
}
var listener = new TcpListener(IPAddress.Loopback, port);
listener.Start();
Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {dbFile}");
while (true)
{
    var client = listener.AcceptTcpClient();
    _ = Task.Run(() =>
    {
        try { new TdsSession(client.GetStream(), connectionString).Run(); }
        catch (IOException) { }
        finally { client.Close(); }
    });
}

class TdsSession(Stream stream, string connectionString)
{
    const byte Done = 0xFD, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34];
    int packetSize = 4096;
    SqliteConnection sqlite;

    public void Run()
    {
        using (sqlite = new SqliteConnection(connectionString))
        {
            sqlite.Open();
            while (true)
            {
                var (type, message) = ReadMessage();
                var reply = new BinaryWriter(new MemoryStream(), Encoding.Unicode);
                switch (type)
                {
                    case 0x12: PreLogin(reply); break;
                    case 0x10: Login(reply, message); break;
                    case 0x01: Execute(reply, Encoding.Unicode.GetString(message[Headers(message)..]), []); break;
                    case 0x03: Rpc(reply, message); break;
                    // Attention is only acknowledged: each request is answered in full before the
                    // next is read, so nothing is left to cancel.
                    case 0x06: WriteDone(reply, DoneAttention, 0, 0); break;
                    default: throw new IOException($"unsupported TDS packet type 0x{type:X2}");
                }
                Send(((MemoryStream)reply.BaseStream).ToArray());
            }
        }
    }

    (byte, byte[]) ReadMessage()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        byte type;
        do
        {
            stream.ReadExactly(header);
            type = header[0];
            var body = new byte[(header[2] << 8 | header[3]) - 8];
            stream.ReadExactly(body);
            message.Write(body);
        } while ((header[1] & 0x01) == 0);
        return (type, message.ToArray());
    }

    void Send(byte[] data)
    {
        byte packetId = 1;
        for (int offset = 0, length; ; offset += length)
        {
            length = Math.Min(packetSize - 8, data.Length - offset);
            bool last = offset + length == data.Length;
            stream.Write([0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0]);
            stream.Write(data, offset, length);
            if (last) return;
        }
    }

    static int Headers(byte[] message) => BitConverter.ToInt32(message, 0);

    // PRELOGIN: VERSION and ENCRYPTION = not supported, so that no TLS follows.
    static void PreLogin(BinaryWriter w)
    {
        w.Write([0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 16, 0, 0x07, 0xD0, 0, 0, 0x02]);
    }

    /// <summary>
    /// Any login is accepted: the user name and password are never read, unlike SQL Server, which
    /// checks them.
    /// </summary>
    void Login(BinaryWriter w, byte[] login)
    {
        packetSize = BitConverter.ToInt32(login, 8);
        // The database named at login is only echoed back; every database name reaches the same
        // SQLite file.
        string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), 2 * BitConverter.ToUInt16(login, 70));
        WriteEnvChange(w, 1, database);
        WriteEnvChange(w, 4, packetSize.ToString());
        w.Write([0xE3, 8, 0, 7, 5, .. Collation, 0]);
        const string server = "SQL Server stand-in";
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + 2 * server.Length + 4));
        w.Write([0x01, 0x74, 0x00, 0x00, 0x04]);
        WriteBVarChar(w, server);
        w.Write([16, 0, 0, 0]);
        WriteDone(w, 0, 0, 0);
    }

    // RPC: sp_executesql (proc id 10) with the statement, its declarations, then NVARCHAR parameters.
    void Rpc(BinaryWriter w, byte[] message)
    {
        var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
        r.BaseStream.Position = Headers(message);
        if (r.ReadUInt16() != 0xFFFF || r.ReadUInt16() != 10)
            throw new IOException("only sp_executesql is served");
        r.ReadUInt16();
        var values = new List<(string, object)>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            string name = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();
            if (r.ReadByte() != 0xE7)
                throw new IOException("only NVARCHAR parameters are served");
            ushort maxLength = r.ReadUInt16();
            r.ReadBytes(5);
            values.Add((name, maxLength == 0xFFFF ? ReadPlp(r) : ReadNVarChar(r)));
        }
        Execute(w, (string)values[0].Item2, values.Skip(2).ToList());
    }

    static object ReadNVarChar(BinaryReader r)
    {
        ushort length = r.ReadUInt16();
        return length == 0xFFFF ? DBNull.Value : Encoding.Unicode.GetString(r.ReadBytes(length));
    }

    static object ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue)
            return DBNull.Value;
        var text = new MemoryStream();
        for (int chunk; (chunk = r.ReadInt32()) != 0;)
            text.Write(r.ReadBytes(chunk));
        return Encoding.Unicode.GetString(text.ToArray());
    }

    void Execute(BinaryWriter w, string sql, List<(string, object)> parameters)
    {
        try
        {
            // Statements reach SQLite unchanged, so syntax that only SQL Server knows fails here
            // with a SQLite error.
            using var command = new SqliteCommand(sql, sqlite);
            foreach (var (name, value) in parameters)
                command.Parameters.AddWithValue(name, value);
            using var reader = command.ExecuteReader();
            do
            {
                if (reader.FieldCount > 0)
                    WriteResult(w, reader);
            } while (reader.NextResult());
            reader.Close();
            if (reader.RecordsAffected >= 0) // rows changed, counted under a command other than SELECT
                WriteDone(w, DoneCount, 0xC3, reader.RecordsAffected);
            else
                WriteDone(w, 0, 0, 0);
        }
        catch (SqliteException ex)
        {
            WriteError(w, ex.Message);
            WriteDone(w, DoneError, 0, 0);
        }
    }

    // COLMETADATA, ROW ..., DONE: integers as INTN(8), everything else as NVARCHAR.
    static void WriteResult(BinaryWriter w, SqliteDataReader reader)
    {
        var integer = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetFieldType(i) == typeof(long)).ToArray();
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0);
            w.Write((ushort)0x0001);
            w.Write(integer[i] ? [0x26, 8] : [0xE7, 0x40, 0x1F, .. Collation]);
            WriteBVarChar(w, reader.GetName(i));
        }
        long rows = 0;
        for (; reader.Read(); rows++)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < reader.FieldCount; i++)
            {
                bool isNull = reader.IsDBNull(i);
                if (integer[i])
                {
                    w.Write((byte)(isNull ? 0 : 8));
                    if (!isNull) w.Write(reader.GetInt64(i));
                }
                else if (isNull)
                    w.Write((ushort)0xFFFF);
                else
                {
                    var text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                    w.Write((ushort)text.Length);
                    w.Write(text);
                }
            }
        }
        WriteDone(w, DoneMore | DoneCount, 0xC1, rows);
    }

    static void WriteDone(BinaryWriter w, int status, ushort command, long count)
    {
        w.Write(Done);
        w.Write((ushort)status);
        w.Write(command);
        w.Write(count);
    }

    static void WriteError(BinaryWriter w, string message)
    {
        const string server = "stand-in";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + 2 * message.Length + 1 + 2 * server.Length + 1 + 4));
        // Every failure is reported with the same error number, state and severity, whatever
        // SQLite's cause was.
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        WriteBVarChar(w, server);
        w.Write((byte)0);
        w.Write(1);
    }

    static void WriteEnvChange(BinaryWriter w, byte type, string value)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + 2 * (1 + 2 * value.Length)));
        w.Write(type);
        WriteBVarChar(w, value);
        WriteBVarChar(w, value);
    }

    static void WriteBVarChar(BinaryWriter w, string value)
    {
        w.Write((byte)value.Length);
        w.Write(Encoding.Unicode.GetBytes(value));
    }
}
