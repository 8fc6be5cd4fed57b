// Stands in for Microsoft SQL Server's network side: the TDS (Tabular Data Stream) packets and tokens
// that System.Data.SqlClient sends and reads (PRELOGIN, LOGIN7, SQL batch, RPC, transaction manager
// requests, attention; COLMETADATA, ROW, DONE, ERROR, INFO, ENVCHANGE, LOGINACK, RETURNVALUE ...).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;

namespace SqlServer
{
    /// <summary>Packet level of one client connection.</summary>
    class TdsStream
    {
        public const byte Batch = 1, Rpc = 3, Reply = 4, Attention = 6, Login7 = 0x10, TransMgr = 0x0E, PreLogin = 0x12;
        readonly Stream s;
        public int PacketSize = 4096;
        public TdsStream(Stream s) { this.s = s; }

        void ReadExact(byte[] b, int off, int n)
        {
            while (n > 0)
            {
                int r = s.Read(b, off, n);
                if (r <= 0) throw new EndOfStreamException();
                off += r; n -= r;
            }
        }

        /// <summary>Reads one whole message (all its packets); returns null at end of stream.</summary>
        public byte[] ReadMessage(out byte type, out byte firstStatus)
        {
            var ms = new MemoryStream();
            type = 0; firstStatus = 0;
            var h = new byte[8];
            bool first = true;
            while (true)
            {
                try { ReadExact(h, 0, 8); }
                catch (Exception) { return null; }
                int len = (h[2] << 8) | h[3];
                if (first) { type = h[0]; firstStatus = h[1]; first = false; }
                var body = new byte[len - 8];
                ReadExact(body, 0, body.Length);
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0) break;
            }
            return ms.ToArray();
        }

        public void WriteMessage(byte type, byte[] data)
        {
            int max = PacketSize - 8, off = 0;
            byte id = 1;
            var buf = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                buf.WriteByte(type); buf.WriteByte((byte)(last ? 1 : 0));
                buf.WriteByte((byte)((n + 8) >> 8)); buf.WriteByte((byte)(n + 8));
                // In this stub, the SPID bytes of every packet header are written as zero. SQL
                // Server puts the session's SPID in the packets it sends.
                buf.WriteByte(0); buf.WriteByte(0); buf.WriteByte(id++); buf.WriteByte(0);
                buf.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            var all = buf.ToArray();
            s.Write(all, 0, all.Length);
            s.Flush();
        }
    }

    /// <summary>Reads the little-endian fields of a request.</summary>
    class TdsReader
    {
        public readonly byte[] B; public int P;
        public TdsReader(byte[] b, int p = 0) { B = b; P = p; }
        public bool End => P >= B.Length;
        public byte U8() => B[P++];
        public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(B, P); P += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(B, P); P += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Buffer.BlockCopy(B, P, r, 0, n); P += n; return r; }
        public string UStr(int chars) { var r = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return r; }
        public string BVarChar() => UStr(U8());
        /// <summary>
        /// In this stub, the whole ALL_HEADERS block is jumped over unread, so the transaction
        /// descriptor and outstanding request count in it are ignored. SQL Server uses the
        /// descriptor to bind the request to the client's transaction.
        /// </summary>
        public void SkipAllHeaders()
        {
            if (B.Length - P >= 4)
            {
                int total = BitConverter.ToInt32(B, P);
                if (total >= 4 && total <= B.Length - P) P += total;
            }
        }
    }

    /// <summary>Builds the token stream of one reply.</summary>
    class TdsWriter
    {
        public readonly MemoryStream M = new MemoryStream();
        public void U8(int v) => M.WriteByte((byte)v);
        public void U16(int v) { M.WriteByte((byte)v); M.WriteByte((byte)(v >> 8)); }
        public void I32(int v) => M.Write(BitConverter.GetBytes(v), 0, 4);
        public void U32(uint v) => M.Write(BitConverter.GetBytes(v), 0, 4);
        public void I64(long v) => M.Write(BitConverter.GetBytes(v), 0, 8);
        public void Bytes(byte[] b) => M.Write(b, 0, b.Length);
        public void UStr(string s) { var b = Encoding.Unicode.GetBytes(s); M.Write(b, 0, b.Length); }
        public void BVarChar(string s) { s ??= ""; if (s.Length > 255) s = s.Substring(0, 255); U8(s.Length); UStr(s); }
        public void USVarChar(string s) { s ??= ""; if (s.Length > 32000) s = s.Substring(0, 32000); U16(s.Length); UStr(s); }
        public byte[] ToArray() => M.ToArray();
        public long Length => M.Length;

        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void EnvChange(int type, string newV, string oldV)
        {
            var t = new TdsWriter();
            t.U8(type); t.BVarChar(newV); t.BVarChar(oldV);
            U8(0xE3); U16((int)t.Length); Bytes(t.ToArray());
        }

        public void EnvChangeBytes(int type, byte[] newV, byte[] oldV)
        {
            var t = new TdsWriter();
            t.U8(type); t.U8(newV.Length); t.Bytes(newV); t.U8(oldV.Length); t.Bytes(oldV);
            U8(0xE3); U16((int)t.Length); Bytes(t.ToArray());
        }

        public void Message(bool error, int number, int state, int cls, string text, string server, string proc, int line)
        {
            var t = new TdsWriter();
            t.I32(number); t.U8(state); t.U8(cls); t.USVarChar(text); t.BVarChar(server); t.BVarChar(proc); t.I32(line);
            U8(error ? 0xAA : 0xAB); U16((int)t.Length); Bytes(t.ToArray());
        }

        public void LoginAck(uint tdsVersion, string prog, byte major, byte minor, ushort build)
        {
            var t = new TdsWriter();
            t.U8(1);
            t.U8((int)(tdsVersion >> 24)); t.U8((int)(tdsVersion >> 16)); t.U8((int)(tdsVersion >> 8)); t.U8((int)tdsVersion);
            t.BVarChar(prog);
            t.U8(major); t.U8(minor); t.U8(build >> 8); t.U8(build & 0xFF);
            U8(0xAD); U16((int)t.Length); Bytes(t.ToArray());
        }

        public const int DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
        public void Done(int token, int status, int curCmd, long count)
        {
            U8(token); U16(status); U16(curCmd); I64(count);
        }

        // ---- result sets ----
        public void ColMetadata(IList<ResultColumn> cols, bool browse)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                U32(0);
                // nullability; updatability 2 ("unknown", which the client takes as writable) unless an expression or identity
                bool notNull = browse && c.NotNull && FixedCode(c.Type) != 0;
                int flags = (notNull ? 0 : 0x0001) | (c.Identity ? 0x0010 : 0);
                if (!browse || (c.BaseTable != null && !c.Identity)) flags |= 0x0008;
                if (browse) flags |= (c.Hidden ? 0x2000 : 0) | (c.Key ? 0x4000 : 0);
                U16(flags);
                if (notNull) U8(FixedCode(c.Type)); else TypeInfo(c.Type);
                BVarChar(c.Name ?? "");
            }
            if (!browse) return;
            // TABNAME and COLINFO: the base table and column of each column, for browse mode (SqlCommandBuilder)
            var tables = cols.Where(c => c.BaseTable != null).Select(c => c.BaseTable).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            var t = new TdsWriter();
            foreach (var name in tables) { t.U8(2); t.USVarChar("dbo"); t.USVarChar(name); }
            U8(0xA4); U16((int)t.Length); Bytes(t.ToArray());
            t = new TdsWriter();
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                int tn = c.BaseTable == null ? 0 : tables.FindIndex(x => x.Equals(c.BaseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                bool diff = c.BaseColumn != null && c.BaseColumn != c.Name;
                int st = (tn == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (c.Hidden ? 0x10 : 0) | (diff ? 0x20 : 0);
                t.U8(i + 1); t.U8(tn); t.U8(st);
                if (diff) t.BVarChar(c.BaseColumn);
            }
            U8(0xA5); U16((int)t.Length); Bytes(t.ToArray());
        }

        /// <summary>The fixed-length TDS type a NOT NULL column is sent with in browse mode (0 when it has none).</summary>
        public static int FixedCode(SqlType t) => t.Name switch
        {
            "tinyint" => 0x30, "smallint" => 0x34, "int" => 0x38, "bigint" => 0x7F, "bit" => 0x32, "float" => 0x3E, "real" => 0x3B,
            "money" => 0x3C, "smallmoney" => 0x7A, "datetime" or "smalldatetime" => 0x3D, _ => 0
        };

        void FixedValue(SqlType t, object v)
        {
            var save = new TdsWriter();
            save.Value(t, v ?? (t.IsDate ? (object)"1900-01-01 00:00:00.000" : 0L));
            var b = save.ToArray();
            Bytes(b.Skip(1).ToArray()); // the nullable form less its length byte
        }

        public void TypeInfo(SqlType t)
        {
            switch (t.Wire)
            {
                case Wire.Int: U8(0x26); U8(t.FixedSize); break;
                case Wire.Bit: U8(0x68); U8(1); break;
                case Wire.Float: U8(0x6D); U8(t.FixedSize); break;
                case Wire.Money: U8(0x6E); U8(t.FixedSize); break;
                // This stub always declares decimals with length 17. SQL Server sizes DECIMALN by
                // precision: 5 bytes up to precision 9, 9 up to 19, 13 up to 28, and 17 above.
                case Wire.Decimal: U8(0x6A); U8(17); U8(t.Precision); U8(t.Scale); break;
                case Wire.DateTime: U8(0x6F); U8(8); break;
                case Wire.Guid: U8(0x24); U8(16); break;
                case Wire.NVarChar:
                    U8(0xE7); U16(t.IsPlp ? 0xFFFF : Math.Max(2, t.Length * 2)); Bytes(Collation); break;
                case Wire.VarBinary:
                    U8(0xA5); U16(t.IsPlp ? 0xFFFF : Math.Max(1, t.Length)); break;
            }
        }

        public void Value(SqlType t, object v)
        {
            v = SqlType.Coerce(v, t);
            switch (t.Wire)
            {
                case Wire.Int:
                    if (v == null) { U8(0); break; }
                    long l = (long)v;
                    U8(t.FixedSize);
                    if (t.FixedSize == 1) U8((byte)l);
                    else if (t.FixedSize == 2) U16((ushort)(short)l);
                    else if (t.FixedSize == 4) I32((int)l);
                    else I64(l);
                    break;
                case Wire.Bit:
                    if (v == null) { U8(0); break; }
                    U8(1); U8((long)v != 0 ? 1 : 0); break;
                case Wire.Float:
                    if (v == null) { U8(0); break; }
                    if (t.FixedSize == 4) { U8(4); Bytes(BitConverter.GetBytes((float)(double)v)); }
                    else { U8(8); Bytes(BitConverter.GetBytes((double)v)); }
                    break;
                case Wire.Money:
                    if (v == null) { U8(0); break; }
                    {
                        long m = (long)Math.Round(SqlType.ToDecimal(v) * 10000m);
                        if (t.FixedSize == 4) { U8(4); I32((int)m); }
                        else { U8(8); I32((int)(m >> 32)); I32((int)m); }
                    }
                    break;
                case Wire.Decimal:
                    if (v == null) { U8(0); break; }
                    {
                        decimal d = Math.Round(SqlType.ToDecimal(v), t.Scale, MidpointRounding.AwayFromZero);
                        U8(17); U8(d < 0 ? 0 : 1);
                        // value scaled by 10^scale as a 128-bit little-endian integer
                        decimal scaled = Math.Abs(d);
                        for (int i = 0; i < t.Scale; i++) scaled *= 10;
                        scaled = decimal.Truncate(scaled);
                        int[] bits = decimal.GetBits(scaled);
                        I32(bits[0]); I32(bits[1]); I32(bits[2]); I32(0);
                    }
                    break;
                case Wire.DateTime:
                    if (v == null) { U8(0); break; }
                    {
                        var dt = (DateTime)SqlType.ToDateTime(v);
                        var baseDate = new DateTime(1900, 1, 1);
                        int days = (int)(dt.Date - baseDate).TotalDays;
                        long ticks = (dt - dt.Date).Ticks;
                        uint three = (uint)Math.Round(ticks * 300.0 / TimeSpan.TicksPerSecond);
                        if (three >= 25920000) { three = 0; days++; }
                        U8(8); I32(days); U32(three);
                    }
                    break;
                case Wire.Guid:
                    if (v == null) { U8(0); break; }
                    U8(16); Bytes(((Guid)v).ToByteArray()); break;
                case Wire.NVarChar:
                    {
                        string s = (string)v;
                        if (t.IsPlp) { Plp(s == null ? null : Encoding.Unicode.GetBytes(s)); break; }
                        if (s == null) { U16(0xFFFF); break; }
                        if (s.Length > 4000) s = s.Substring(0, 4000);
                        U16(s.Length * 2); UStr(s);
                    }
                    break;
                case Wire.VarBinary:
                    {
                        var b = (byte[])v;
                        if (t.IsPlp) { Plp(b); break; }
                        if (b == null) { U16(0xFFFF); break; }
                        if (b.Length > 8000) Array.Resize(ref b, 8000);
                        U16(b.Length); Bytes(b);
                    }
                    break;
            }
        }

        void Plp(byte[] b)
        {
            if (b == null) { I64(-1); return; }
            I64(b.Length);
            if (b.Length > 0) { I32(b.Length); Bytes(b); }
            I32(0);
        }

        public void Row(IList<ResultColumn> cols, object[] row, bool browse)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++)
            {
                if (browse && cols[i].NotNull && FixedCode(cols[i].Type) != 0) FixedValue(cols[i].Type, row[i]);
                else Value(cols[i].Type, row[i]);
            }
        }

        public void ReturnStatus(int v) { U8(0x79); I32(v); }

        public void ReturnValue(int ordinal, string name, SqlType t, object v)
        {
            U8(0xAC); U16(ordinal); BVarChar(name); U8(1); U32(0); U16(1);
            TypeInfo(t); Value(t, v);
        }
    }

    /// <summary>Reads RPC parameter types and values (TYPE_INFO + value) as System.Data.SqlClient sends them.</summary>
    static class TdsParams
    {
        public static SqlType ReadTypeInfo(TdsReader r, out int wireType, out int maxLen)
        {
            wireType = r.U8(); maxLen = 0;
            switch (wireType)
            {
                case 0x30: return SqlType.Of("tinyint");
                case 0x34: return SqlType.Of("smallint");
                case 0x38: return SqlType.Of("int");
                case 0x7F: return SqlType.Of("bigint");
                case 0x32: return SqlType.Of("bit");
                case 0x3B: return SqlType.Of("real");
                case 0x3E: return SqlType.Of("float");
                case 0x3C: return SqlType.Of("money");
                case 0x7A: return SqlType.Of("smallmoney");
                case 0x3D: return SqlType.Of("datetime");
                case 0x3A: return SqlType.Of("smalldatetime");
                case 0x26: maxLen = r.U8(); return SqlType.Of(maxLen == 1 ? "tinyint" : maxLen == 2 ? "smallint" : maxLen == 4 ? "int" : "bigint");
                case 0x68: maxLen = r.U8(); return SqlType.Of("bit");
                case 0x6D: maxLen = r.U8(); return SqlType.Of(maxLen == 4 ? "real" : "float");
                case 0x6E: maxLen = r.U8(); return SqlType.Of(maxLen == 4 ? "smallmoney" : "money");
                case 0x6F: maxLen = r.U8(); return SqlType.Of(maxLen == 4 ? "smalldatetime" : "datetime");
                case 0x24: maxLen = r.U8(); return SqlType.Of("uniqueidentifier");
                case 0x6A: case 0x6C:
                    {
                        maxLen = r.U8(); int p = r.U8(), s = r.U8();
                        return SqlType.Of("decimal(" + p + "," + s + ")");
                    }
                case 0x28: return SqlType.Of("date");
                case 0x29: maxLen = r.U8(); return SqlType.Of("time");
                case 0x2A: maxLen = r.U8(); return SqlType.Of("datetime2");
                case 0x2B: maxLen = r.U8(); return SqlType.Of("datetimeoffset");
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        maxLen = r.U16(); r.Bytes(5);
                        string n = wireType == 0xA7 ? "varchar" : wireType == 0xAF ? "char" : wireType == 0xE7 ? "nvarchar" : "nchar";
                        bool uni = wireType == 0xE7 || wireType == 0xEF;
                        return SqlType.Of(n + "(" + (maxLen == 0xFFFF ? "max" : (uni ? maxLen / 2 : maxLen).ToString()) + ")");
                    }
                case 0xA5: case 0xAD:
                    maxLen = r.U16();
                    return SqlType.Of((wireType == 0xA5 ? "varbinary(" : "binary(") + (maxLen == 0xFFFF ? "max" : maxLen.ToString()) + ")");
                case 0x23: case 0x63: case 0x22:
                    {
                        maxLen = r.I32();
                        if (wireType != 0x22) r.Bytes(5);
                        return SqlType.Of(wireType == 0x23 ? "text" : wireType == 0x63 ? "ntext" : "image");
                    }
                case 0xF1: // xml
                    {
                        int schemaPresent = r.U8();
                        if (schemaPresent != 0) { r.BVarChar(); r.BVarChar(); r.UStr(r.U16()); }
                        // In this stub, the schema collection reference of an xml parameter is
                        // read and dropped, and the value is handled as nvarchar(max). SQL Server
                        // keeps it as xml and validates it against the named collection.
                        maxLen = 0xFFFF; wireType = 0xE7;
                        return SqlType.Of("nvarchar(max)");
                    }
            }
            throw new SqlError(8009, 16, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Type 0x" + wireType.ToString("X2") + " is not supported by this server.");
        }

        static byte[] ReadPlp(TdsReader r)
        {
            ulong total = r.U64();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = r.I32();
                if (n == 0) break;
                ms.Write(r.B, r.P, n); r.P += n;
            }
            return ms.ToArray();
        }

        public static object ReadValue(TdsReader r, SqlType t, int wire, int maxLen)
        {
            switch (wire)
            {
                case 0x30: return (long)r.U8();
                case 0x34: return (long)(short)r.U16();
                case 0x38: return (long)r.I32();
                case 0x7F: return r.I64();
                case 0x32: return (long)(r.U8() != 0 ? 1 : 0);
                case 0x3B: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case 0x3E: return BitConverter.ToDouble(r.Bytes(8), 0);
                // In this stub, money parameters become double, so cents can pick up binary
                // rounding. SQL Server keeps money exact to four decimal places.
                case 0x3C: { long hi = r.I32(); uint lo = r.U32(); return (double)((decimal)((hi << 32) | lo) / 10000m); }
                case 0x7A: return (double)(r.I32() / 10000m);
                case 0x3D: return DateFromTds(r.I32(), r.U32());
                case 0x3A: { int d = r.U16(); int m = r.U16(); return SqlType.DateText(new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m)); }
            }
            switch (wire)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: case 0x6A: case 0x6C:
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        int len = r.U8();
                        if (len == 0) return null;
                        switch (wire)
                        {
                            case 0x26: return len == 1 ? (long)r.U8() : len == 2 ? (long)(short)r.U16() : len == 4 ? (long)r.I32() : r.I64();
                            case 0x68: return (long)(r.U8() != 0 ? 1 : 0);
                            case 0x6D: return len == 4 ? (double)BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                            case 0x6E:
                                if (len == 4) return (double)(r.I32() / 10000m);
                                { long hi = r.I32(); uint lo = r.U32(); return (double)((decimal)((hi << 32) | lo) / 10000m); }
                            case 0x6F:
                                if (len == 4) { int d = r.U16(); int m = r.U16(); return SqlType.DateText(new DateTime(1900, 1, 1).AddDays(d).AddMinutes(m)); }
                                return DateFromTds(r.I32(), r.U32());
                            case 0x24: return new Guid(r.Bytes(16)).ToString().ToUpperInvariant();
                            case 0x6A: case 0x6C:
                                {
                                    int sign = r.U8();
                                    var b = r.Bytes(len - 1);
                                    var ints = new int[4];
                                    // In this stub, only the first 12 bytes of the magnitude are
                                    // kept, so a value needing more than 96 bits loses its high
                                    // part. SQL Server accepts decimals of up to 38 digits.
                                    for (int i = 0; i < (len - 1) / 4 && i < 3; i++) ints[i] = BitConverter.ToInt32(b, i * 4);
                                    decimal d = new decimal(ints[0], ints[1], ints[2], sign == 0, t.Scale);
                                    // In this stub, a decimal with a nonzero scale becomes a
                                    // double with binary rounding. SQL Server keeps the parameter
                                    // as an exact decimal.
                                    return t.Scale == 0 && d >= long.MinValue && d <= long.MaxValue ? (object)(long)d : (double)d;
                                }
                            case 0x28: { var b = r.Bytes(3); int days = b[0] | (b[1] << 8) | (b[2] << 16); return SqlType.DateText(new DateTime(1, 1, 1).AddDays(days)); }
                            case 0x29: case 0x2A: case 0x2B:
                                {
                                    int scale = maxLen;
                                    int tl = len - (wire == 0x29 ? 0 : 3) - (wire == 0x2B ? 2 : 0);
                                    var tb = r.Bytes(tl); long units = 0;
                                    for (int i = tl - 1; i >= 0; i--) units = (units << 8) | tb[i];
                                    long ticks = units; for (int i = scale; i < 7; i++) ticks *= 10;
                                    DateTime dt = new DateTime(1, 1, 1);
                                    if (wire != 0x29) { var b = r.Bytes(3); dt = dt.AddDays(b[0] | (b[1] << 8) | (b[2] << 16)); }
                                    // In this stub, the two offset bytes are skipped. TDS carries
                                    // a datetimeoffset's date and time in UTC, so the value here
                                    // comes out as the UTC time with its offset lost, whereas SQL
                                    // Server keeps the offset.
                                    if (wire == 0x2B) r.Bytes(2);
                                    return SqlType.DateText(dt.AddTicks(ticks));
                                }
                        }
                        return null;
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    {
                        byte[] b;
                        if (maxLen == 0xFFFF) b = ReadPlp(r);
                        else { int len = r.U16(); b = len == 0xFFFF ? null : r.Bytes(len); }
                        if (b == null) return null;
                        // In this stub, the five collation bytes read with the type are ignored,
                        // and single-byte strings are always decoded as Latin1. SQL Server decodes
                        // them with the code page of the collation the client sends.
                        return wire == 0xE7 || wire == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
                case 0xA5: case 0xAD:
                    {
                        if (maxLen == 0xFFFF) return ReadPlp(r);
                        int len = r.U16(); return len == 0xFFFF ? null : r.Bytes(len);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        int len = r.I32(); // in an RPC the value has no text pointer: length (-1 = NULL), then the data
                        if (len == -1) return null;
                        var b = r.Bytes(len);
                        if (wire == 0x22) return b;
                        return wire == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                    }
            }
            throw new SqlError(8009, 16, "The incoming TDS RPC stream is incorrect: unsupported type.");
        }

        static string DateFromTds(int days, uint three)
        {
            var dt = new DateTime(1900, 1, 1).AddDays(days).AddTicks((long)Math.Round(three * (double)TimeSpan.TicksPerSecond / 300.0));
            return SqlType.DateText(dt);
        }
    }
}
