// Stands in for one Microsoft SQL Server connection: login, the requests of one client
// (SQL batches, RPC calls, transaction manager requests) and the replies it sends back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    partial class Session
    {
        readonly TcpClient client;
        TdsStream io;
        public readonly int Spid;
        public string Database = "master", LoginDatabase = "master";
        public SqliteConnection Conn;
        public TdsWriter Out = new TdsWriter();
        uint tdsVersion = 0x74000004;
        string appName = "", hostName = "";

        public Session(TcpClient c, int spid) { client = c; Spid = spid; }

        public void Run()
        {
            io = new TdsStream(client.GetStream());
            while (true)
            {
                var msg = io.ReadMessage(out byte type, out byte status);
                if (msg == null) break;
                Out = new TdsWriter();
                switch (type)
                {
                    case TdsStream.PreLogin: PreLogin(msg); continue;
                    case TdsStream.Login7: if (!Login(msg)) return; continue; // Login sends its own reply
                    case TdsStream.Batch:
                        if ((status & 0x08) != 0) ResetConnection();
                        RunBatchRequest(msg); break;
                    case TdsStream.Rpc:
                        if ((status & 0x08) != 0) ResetConnection();
                        RunRpcRequest(msg); break;
                    case TdsStream.TransMgr:
                        if ((status & 0x08) != 0) ResetConnection();
                        TransManager(msg); break;
                    case TdsStream.Attention:
                        Out.Done(0xFD, TdsWriter.DoneAttn, 0, 0); break;
                    default:
                        Out.Message(true, 4002, 1, 16, "The incoming tabular data stream (TDS) protocol stream is incorrect.", "EBIS", "", 0);
                        Out.Done(0xFD, TdsWriter.DoneError, 0, 0); break;
                }
                io.WriteMessage(TdsStream.Reply, Out.ToArray());
            }
            CloseDb();
            all.TryRemove(Spid, out _);
        }

        void PreLogin(byte[] msg)
        {
            // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS
            var w = new TdsWriter();
            byte[][] data = {
                new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, // 10.50.1600
                new byte[] { 2 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
            int off = 5 * data.Length + 1;
            for (int i = 0; i < data.Length; i++)
            {
                w.U8(i); w.U8(off >> 8); w.U8(off & 0xFF); w.U8(0); w.U8(data[i].Length);
                off += data[i].Length;
            }
            w.U8(0xFF);
            foreach (var d in data) w.Bytes(d);
            io.WriteMessage(TdsStream.Reply, w.ToArray());
        }

        bool Login(byte[] m)
        {
            var r = new TdsReader(m);
            r.P = 4; tdsVersion = r.U32();
            int packetSize = BitConverter.ToInt32(m, 8);
            string Field(int at)
            {
                int off = BitConverter.ToUInt16(m, at), len = BitConverter.ToUInt16(m, at + 2);
                return Encoding.Unicode.GetString(m, off, len * 2);
            }
            hostName = Field(36);
            string user = Field(40);
            int poff = BitConverter.ToUInt16(m, 44), plen = BitConverter.ToUInt16(m, 46);
            var pw = new byte[plen * 2];
            for (int i = 0; i < pw.Length; i++)
            {
                int b = m[poff + i] ^ 0xA5;
                pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
            }
            string password = Encoding.Unicode.GetString(pw);
            appName = Field(48);
            string db = Field(68);
            if (tdsVersion > 0x74000004 || tdsVersion < 0x72000000) tdsVersion = 0x74000004;
            // Only the one user name and password held by Program are accepted, the name compared
            // without regard to case, whereas SQL Server checks the login against its own set of
            // logins.
            if (!string.Equals(user, Program.User, StringComparison.OrdinalIgnoreCase) || password != Program.Password)
            {
                Out.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", "EBIS", "", 1);
                Out.Done(0xFD, TdsWriter.DoneError, 0, 0);
                io.WriteMessage(TdsStream.Reply, Out.ToArray());
                return false;
            }
            if (string.IsNullOrEmpty(db)) db = "master";
            if (!Catalogs.Exists(db))
            {
                Out.Message(true, 4060, 1, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed.", "EBIS", "", 1);
                Out.Done(0xFD, TdsWriter.DoneError, 0, 0);
                io.WriteMessage(TdsStream.Reply, Out.ToArray());
                return false;
            }
            db = Catalogs.CanonicalName(db);
            OpenDb(db);
            LoginDatabase = db;
            Out.EnvChange(1, db, "master");
            Out.Message(false, 5701, 2, 0, "Changed database context to '" + db + "'.", "EBIS", "", 1);
            Out.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            Out.EnvChange(2, "us_english", "");
            Out.Message(false, 5703, 1, 0, "Changed language setting to us_english.", "EBIS", "", 1);
            Out.LoginAck(tdsVersion, "Microsoft SQL Server", 10, 50, 1600);
            if (packetSize >= 512 && packetSize <= 32767)
            {
                Out.EnvChange(4, packetSize.ToString(), "4096");
            }
            Out.Done(0xFD, 0, 0, 0);
            io.WriteMessage(TdsStream.Reply, Out.ToArray());
            if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
            return true;
        }

        void ResetConnection()
        {
            // Only an open transaction, the database, NOCOUNT, FMTONLY, BROWSE and the cursors are
            // reset here, while SQL Server's connection reset also drops the temporary tables the
            // session created.
            if (TranCount > 0) { try { Exec("ROLLBACK"); } catch { } TranCount = 0; }
            if (!string.Equals(Database, LoginDatabase, StringComparison.OrdinalIgnoreCase)) UseDatabase(LoginDatabase, false);
            NoCount = false; FmtOnly = false; Browse = false;
            cursors.Clear();
        }

        // ---------------- requests ----------------
        void RunBatchRequest(byte[] m)
        {
            var r = new TdsReader(m);
            if (tdsVersion >= 0x72000000) r.SkipAllHeaders();
            string sql = Encoding.Unicode.GetString(m, r.P, m.Length - r.P);
            if (Program.Verbose) Console.WriteLine("[" + Spid + "] batch: " + sql);
            var scope = new Scope(this, null);
            RunText(sql, scope, true);
            Out.Done(0xFD, 0, 0, 0);
        }

        void RunRpcRequest(byte[] m)
        {
            var r = new TdsReader(m);
            if (tdsVersion >= 0x72000000) r.SkipAllHeaders();
            while (!r.End)
            {
                string name;
                int nameLen = r.U16();
                if (nameLen == 0xFFFF)
                {
                    int id = r.U16();
                    name = id switch { 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 15 => "sp_unprepare", _ => "sp_id" + id };
                }
                else name = r.UStr(nameLen);
                r.U16(); // option flags
                var args = new List<RpcArg>();
                try
                {
                    while (!r.End && r.B[r.P] != 0x80 && r.B[r.P] != 0xFF && r.B[r.P] != 0xFE)
                    {
                        var a = new RpcArg();
                        a.Name = r.BVarChar();
                        a.Output = (r.U8() & 1) != 0;
                        a.Type = TdsParams.ReadTypeInfo(r, out int wire, out int maxLen);
                        a.Value = TdsParams.ReadValue(r, a.Type, wire, maxLen);
                        args.Add(a);
                    }
                }
                catch (SqlError e)
                {
                    SendError(e);
                    Out.Done(0xFE, TdsWriter.DoneError, 0, 0);
                    return;
                }
                if (Program.Verbose) Console.WriteLine("[" + Spid + "] rpc " + name + "(" + string.Join(", ", args.Select(a => a.Name + "=" + a.Value)) + ")");
                RunRpc(name, args);
                if (!r.End) r.U8(); // batch separator
            }
        }

        public class RpcArg { public string Name; public bool Output; public SqlType Type; public object Value; }

        void TransManager(byte[] m)
        {
            var r = new TdsReader(m);
            r.SkipAllHeaders();
            int req = r.U16();
            try
            {
                switch (req)
                {
                    case 5: BeginTran(); break;          // TM_BEGIN_XACT
                    case 7: CommitTran(true); if (r.P + 1 < m.Length) { r.BVarChar(); if (!r.End && (r.U8() & 1) != 0) BeginTran(); } break;
                    case 8: RollbackTran(); if (r.P + 1 < m.Length) { r.BVarChar(); if (!r.End && (r.U8() & 1) != 0) BeginTran(); } break;
                    // A save point request is answered as done without recording a save point,
                    // whereas SQL Server keeps one that a later rollback can return to.
                    case 9: break;                        // save point
                    default: throw SqlError.Unsupported("distributed transaction");
                }
                Out.Done(0xFD, 0, 0, 0);
            }
            catch (SqlError e)
            {
                SendError(e);
                Out.Done(0xFD, TdsWriter.DoneError, 0, 0);
            }
        }

        // ---------------- replies ----------------
        public void SendError(SqlError e)
        {
            if (Program.Verbose) Console.WriteLine("[" + Spid + "] error " + e.Number + ": " + e.Message);
            Out.Message(e.Class > 10, e.Number, e.State, e.Class, e.Message, "EBIS", e.Proc ?? "", e.Line);
        }

        public void SendInfo(string text, int number = 0)
        {
            Out.Message(false, number, 1, 0, text, "EBIS", "", 1);
        }

        public bool FmtOnly, Browse;

        public void SendResult(List<ResultColumn> cols, List<object[]> rows)
        {
            Out.ColMetadata(cols, Browse);
            foreach (var row in rows) Out.Row(cols, row, Browse);
        }

        // ---------------- catalogs ----------------
        public void OpenDb(string db)
        {
            CloseDb();
            Conn = Catalogs.Open(db, this);
            Database = db;
            attached.Clear();
        }

        void CloseDb()
        {
            if (Conn != null) { try { Conn.Close(); Conn.Dispose(); } catch { } Conn = null; }
        }

        public void UseDatabase(string db, bool send)
        {
            if (!Catalogs.Exists(db)) throw new SqlError(911, 16, "Database '" + db + "' does not exist. Make sure that the name is entered correctly.");
            db = Catalogs.CanonicalName(db);
            // Switching to another database while a transaction is open raises an error here,
            // whereas SQL Server allows USE inside a transaction.
            if (TranCount > 0 && !db.Equals(Database, StringComparison.OrdinalIgnoreCase))
                throw SqlError.Unsupported("USE inside a transaction");
            string old = Database;
            if (!db.Equals(Database, StringComparison.OrdinalIgnoreCase)) OpenDb(db);
            if (send)
            {
                Out.EnvChange(1, db, old);
                Out.Message(false, 5701, 2, 0, "Changed database context to '" + db + "'.", "EBIS", "", 1);
            }
        }

        readonly HashSet<string> attached = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The SQLite schema name under which a catalog is reached from this session.</summary>
        public string SchemaFor(string catalog)
        {
            if (string.IsNullOrEmpty(catalog) || catalog.Equals(Database, StringComparison.OrdinalIgnoreCase)) return "main";
            if (catalog.Equals("tempdb", StringComparison.OrdinalIgnoreCase)) return "temp";
            if (!Catalogs.Exists(catalog)) throw new SqlError(911, 16, "Database '" + catalog + "' does not exist. Make sure that the name is entered correctly.");
            string name = Catalogs.CanonicalName(catalog);
            if (!attached.Contains(name))
            {
                using var c = Conn.CreateCommand();
                c.CommandText = "ATTACH DATABASE $f AS \"" + name + "\"";
                c.Parameters.AddWithValue("$f", Catalogs.FileOf(name));
                c.ExecuteNonQuery();
                attached.Add(name);
            }
            return name;
        }

        public void DetachAll()
        {
            foreach (var a in attached.ToList())
            {
                try { Exec("DETACH DATABASE \"" + a + "\""); } catch { }
            }
            attached.Clear();
        }

        public void DetachIfAttached(string catalog)
        {
            foreach (var a in attached.ToList())
                if (a.Equals(catalog, StringComparison.OrdinalIgnoreCase))
                {
                    Exec("DETACH DATABASE \"" + a + "\"");
                    attached.Remove(a);
                }
        }
    }
}
