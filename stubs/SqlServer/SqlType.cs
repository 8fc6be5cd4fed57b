// Stands in for Microsoft SQL Server's data types: the T-SQL type names kept on columns and variables,
// the conversions between them (CAST/CONVERT, implicit), and SQL Server's error messages and numbers.
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    /// <summary>An error answered to the client the way SQL Server numbers it.</summary>
    class SqlError : Exception
    {
        public int Number, Class, State = 1, Line;
        public string Proc;
        public SqlError(int number, int cls, string message) : base(message) { Number = number; Class = cls; }
        public static SqlError Unsupported(string what) =>
            new SqlError(40517, 16, "Keyword or statement option '" + what + "' is not supported in this version of SQL Server.");
    }

    enum Wire { Int, Bit, Float, Money, Decimal, DateTime, Guid, NVarChar, VarBinary }

    class ResultColumn
    {
        public string Name; public SqlType Type;
        public string BaseTable, BaseColumn;
        public bool NotNull, Identity, Key, Hidden;
        public ResultColumn(string n, SqlType t) { Name = n; Type = t; }
    }

    /// <summary>A T-SQL data type: name, length (-1 = max), precision and scale.</summary>
    class SqlType
    {
        public string Name; public int Length; public byte Precision, Scale;
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static SqlType Of(string text)
        {
            var t = new SqlType();
            text = text.Trim().ToLowerInvariant().Replace("[", "").Replace("]", "");
            int p = text.IndexOf('(');
            string args = null;
            if (p >= 0) { args = text.Substring(p + 1).TrimEnd(')', ' '); text = text.Substring(0, p).Trim(); }
            if (text.StartsWith("dbo.")) text = text.Substring(4);
            switch (text)
            {
                case "integer": case "int identity": text = "int"; break;
                case "character": text = "char"; break;
                case "character varying": case "char varying": text = "varchar"; break;
                case "national character varying": case "national char varying": text = "nvarchar"; break;
                case "dec": text = "decimal"; break;
                case "double precision": text = "float"; break;
                case "rowversion": text = "timestamp"; break;
                case "sysname": text = "nvarchar"; args = "128"; break;
                case "": text = "sql_variant"; break;
            }
            t.Name = text;
            switch (text)
            {
                case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
                    // Without a length, varchar, nvarchar and varbinary get 30 here and char,
                    // nchar and binary get 1, whereas SQL Server gives all six 1 in a declaration
                    // and 30 in CAST and CONVERT; a length above 8000, below zero or not a number
                    // becomes max here where SQL Server rejects it, and nchar or nvarchar above
                    // 4000 is accepted although SQL Server caps them at 4000.
                    t.Length = args == null ? (text.StartsWith("var") || text.StartsWith("nvar") ? 30 : 1)
                        : args == "max" || !int.TryParse(args, out var n) || n > 8000 || n < 0 ? -1 : n;
                    break;
                case "text": case "ntext": case "image": case "xml": t.Length = -1; break;
                case "decimal": case "numeric":
                    t.Precision = 18; t.Scale = 0;
                    if (args != null)
                    {
                        var a = args.Split(',');
                        if (byte.TryParse(a[0].Trim(), out var pr)) t.Precision = pr;
                        if (a.Length > 1 && byte.TryParse(a[1].Trim(), out var sc)) t.Scale = sc;
                    }
                    break;
                case "float":
                    if (args != null && int.TryParse(args, out var fl) && fl <= 24) t.Name = "real";
                    break;
            }
            return t;
        }

        public static SqlType Int => Of("int");
        public static SqlType BigInt => Of("bigint");
        public static SqlType Float => Of("float");
        public static SqlType DateTimeT => Of("datetime");
        public static SqlType NVarChar(int n) => Of("nvarchar(" + (n < 0 || n > 4000 ? "max" : Math.Max(1, n).ToString()) + ")");
        public static SqlType Bit => Of("bit");

        public bool IsString => Name is "char" or "varchar" or "nchar" or "nvarchar" or "text" or "ntext" or "xml" or "sysname";
        public bool IsUnicode => Name is "nchar" or "nvarchar" or "ntext";
        public bool IsDate => Name is "datetime" or "smalldatetime" or "date" or "datetime2" or "datetimeoffset" or "time";
        public bool IsInteger => Name is "int" or "bigint" or "smallint" or "tinyint" or "bit";
        public bool IsNumeric => IsInteger || Name is "float" or "real" or "money" or "smallmoney" or "decimal" or "numeric";
        public bool IsBinary => Name is "binary" or "varbinary" or "image" or "timestamp";
        public bool IsGuid => Name == "uniqueidentifier";
        public bool IsMax => Length < 0;

        /// <summary>Type text as written in a CREATE TABLE kept in SQLite (max written as a number SQLite accepts).</summary>
        public string Decl()
        {
            switch (Name)
            {
                case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
                    return Name + "(" + (Length < 0 ? "2147483647" : Length.ToString()) + ")";
                case "decimal": case "numeric": return Name + "(" + Precision + "," + Scale + ")";
                default: return Name;
            }
        }

        public override string ToString()
        {
            switch (Name)
            {
                case "char": case "varchar": case "nchar": case "nvarchar": case "binary": case "varbinary":
                    return Name + "(" + (Length < 0 ? "max" : Length.ToString()) + ")";
                case "decimal": case "numeric": return Name + "(" + Precision + "," + Scale + ")";
                default: return Name;
            }
        }

        /// <summary>Reads a type back from the declared type SQLite keeps.</summary>
        public static SqlType FromDecl(string decl)
        {
            if (string.IsNullOrEmpty(decl)) return null;
            if (decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) return Int;
            return Of(decl);
        }

        public Wire Wire
        {
            get
            {
                switch (Name)
                {
                    case "int": case "bigint": case "smallint": case "tinyint": return Wire.Int;
                    case "bit": return Wire.Bit;
                    case "float": case "real": return Wire.Float;
                    case "money": case "smallmoney": return Wire.Money;
                    case "decimal": case "numeric": return Wire.Decimal;
                    case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset": return Wire.DateTime;
                    case "uniqueidentifier": return Wire.Guid;
                    case "binary": case "varbinary": case "image": case "timestamp": return Wire.VarBinary;
                    default: return Wire.NVarChar;
                }
            }
        }

        public int FixedSize => Name switch
        {
            "tinyint" => 1, "smallint" => 2, "int" => 4, "bigint" => 8,
            "real" => 4, "float" => 8, "smallmoney" => 4, "money" => 8, _ => 8
        };

        public bool IsPlp => Length < 0 || Length > (Wire == Wire.NVarChar ? 4000 : 8000) || Name is "text" or "ntext" or "image" or "xml" or "sql_variant" or "time";

        // ---------------- values ----------------
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
        /// <summary>Canonical text of a datetime, rounded as SQL Server keeps it (to 1/300 of a second).</summary>
        public static string DateText(DateTime d)
        {
            long t300 = (long)Math.Round((d.Ticks - d.Date.Ticks) * 300.0 / TimeSpan.TicksPerSecond);
            return d.Date.AddMilliseconds(Math.Round(t300 * 1000.0 / 300)).ToString(DateFormat, Inv);
        }
        static readonly Regex CanonDate = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d\.\d\d\d$");
        public static bool LooksLikeDate(string s) => s != null && s.Length == 23 && CanonDate.IsMatch(s);

        static readonly string[] DateFormats = {
            "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.fff", "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff",
            "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss.ff", "yyyy-MM-dd HH:mm:ss.f",
            "yyyy-MM-dd HH:mm:ss.fffffff", "yyyy-MM-ddTHH:mm:ss.fffffff" };

        public static DateTime? ParseDate(string s)
        {
            s = s.Trim();
            if (s.Length == 0) return new DateTime(1900, 1, 1);
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            return null;
        }

        public static DateTime? ToDateTime(object v)
        {
            switch (v)
            {
                case null: return null;
                case DateTime d: return d;
                case string s:
                    var r = ParseDate(s);
                    if (r == null) throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
                    return r;
                case long l: return new DateTime(1900, 1, 1).AddDays(l);
                case double f: return new DateTime(1900, 1, 1).AddDays(f);
            }
            throw new SqlError(529, 16, "Explicit conversion to datetime is not allowed.");
        }

        public static decimal ToDecimal(object v)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return (decimal)d;
                case decimal m: return m;
                case string s:
                    if (decimal.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowCurrencySymbol, Inv, out var r)) return r;
                    throw new SqlError(8114, 16, "Error converting data type varchar to numeric.");
                case bool b: return b ? 1 : 0;
            }
            throw new SqlError(8114, 16, "Error converting data type to numeric.");
        }

        static long ToLong(object v, SqlType t)
        {
            switch (v)
            {
                case long l: return l;
                case double d: return (long)Math.Truncate(d);
                case decimal m: return (long)Math.Truncate(m);
                case bool b: return b ? 1 : 0;
                case string s:
                    s = s.Trim();
                    if (long.TryParse(s, NumberStyles.AllowLeadingSign, Inv, out var r)) return r;
                    if (s.Length == 0) return 0;
                    if (t.Name == "bit")
                    {
                        if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1;
                        if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0;
                    }
                    throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + s + "' to data type " + t.Name + ".");
                case byte[] b:
                    long x = 0; foreach (var c in b) x = (x << 8) | c; return x;
            }
            throw new SqlError(245, 16, "Conversion failed when converting to data type " + t.Name + ".");
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case null: return null;
                case string s: return s;
                case long l: return l.ToString(Inv);
                case double d: return FloatText(d);
                case decimal m: return m.ToString(Inv);
                case byte[] b: return Encoding.Latin1.GetString(b);
                case DateTime dt: return dt.ToString("MMM d yyyy h:mmtt", Inv);
                case Guid g: return g.ToString().ToUpperInvariant();
            }
            return Convert.ToString(v, Inv);
        }

        public static string FloatText(double d)
        {
            if (d == Math.Floor(d) && Math.Abs(d) < 1e15) return ((long)d).ToString(Inv);
            // A whole double below 1e15 is written as an integer and any other double with all its
            // round-trip digits, so 1234567.0 gives 1234567 and 1.23456789 stays 1.23456789,
            // whereas SQL Server's default float to text conversion keeps at most six significant
            // digits, giving 1.23457e+006 and 1.23457.
            return d.ToString("R", Inv);
        }

        /// <summary>Converts an engine value (long, double, string, byte[]) to what this type keeps in the engine.</summary>
        public object ToEngine(object v)
        {
            if (v == null || v is DBNull) return null;
            if (IsInteger)
            {
                // The value is not checked against the range of int, smallint or tinyint, so 300
                // is kept for a tinyint where SQL Server raises an arithmetic overflow error.
                long l = ToLong(v, this);
                if (Name == "bit") return l != 0 ? 1L : 0L;
                return l;
            }
            if (IsNumeric)
            {
                if (v is string s0 && s0.Trim().Length == 0) return 0.0;
                decimal m = ToDecimal(v);
                // The rounded value is not checked against Precision, so decimal(5,2) keeps
                // 12345.678 as 12345.68 where SQL Server raises an arithmetic overflow error.
                if (Name is "decimal" or "numeric") m = Math.Round(m, Scale, MidpointRounding.AwayFromZero);
                else if (Name is "money" or "smallmoney") m = Math.Round(m, 4, MidpointRounding.AwayFromZero);
                if (v is double d0 && Name is "float" or "real") return d0;
                return (double)m;
            }
            if (IsDate)
            {
                if (v is string s && LooksLikeDate(s)) return s;
                var d = ToDateTime(v).Value;
                if (Name == "smalldatetime") d = new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, 0).AddMinutes(d.Second >= 30 ? 1 : 0);
                if (Name == "date") d = d.Date;
                return DateText(d);
            }
            if (IsGuid)
            {
                if (v is byte[] gb && gb.Length == 16) return new Guid(gb).ToString().ToUpperInvariant();
                var s = ToText(v);
                if (!Guid.TryParse(s, out var g)) throw new SqlError(8169, 16, "Conversion failed when converting from a character string to uniqueidentifier.");
                return g.ToString().ToUpperInvariant();
            }
            if (IsBinary)
            {
                if (v is byte[]) return v;
                if (v is string s) return Encoding.Latin1.GetBytes(s);
                if (v is long l) { var b = BitConverter.GetBytes(l); Array.Reverse(b); return b; }
                return v;
            }
            if (IsString)
            {
                string s = v is double d ? FloatText(d) : ToText(v);
                // Text longer than Length is cut off without an error; SQL Server cuts it the same
                // way in CAST and CONVERT but raises a truncation error when such text is stored
                // in a shorter column.
                if (Length > 0 && s.Length > Length) s = s.Substring(0, Length);
                return s;
            }
            return v;
        }

        /// <summary>Converts an engine value to the .NET value the TDS writer sends for this type.</summary>
        public static object Coerce(object v, SqlType t)
        {
            if (v == null || v is DBNull) return null;
            switch (t.Wire)
            {
                case Wire.Int: case Wire.Bit: return ToLong(v, t);
                case Wire.Float: return v is double d ? d : v is string e && e.Trim() == "" ? 0.0 : (double)ToDecimal(v); // SQL Server reads a blank text as float 0
                case Wire.Money: case Wire.Decimal: return ToDecimal(v);
                case Wire.DateTime: return ToDateTime(v).Value;
                case Wire.Guid:
                    if (v is byte[] gb && gb.Length == 16) return new Guid(gb);
                    // Text that is not a GUID becomes Guid.Empty here, rather than raising error
                    // 8169 as SQL Server does and as ToEngine does.
                    return Guid.TryParse(ToText(v), out var g) ? g : Guid.Empty;
                case Wire.NVarChar: return v is double f ? FloatText(f) : ToText(v);
                case Wire.VarBinary: return v is byte[] ? v : Encoding.Latin1.GetBytes(ToText(v));
            }
            return v;
        }

        /// <summary>The type a value of unknown origin is sent with.</summary>
        public static SqlType Infer(object v)
        {
            switch (v)
            {
                case long l: return l >= int.MinValue && l <= int.MaxValue ? Int : BigInt;
                case double: return Float;
                case string s: return LooksLikeDate(s) ? DateTimeT : NVarChar(s.Length > 4000 ? -1 : 4000);
                case byte[]: return Of("varbinary(max)");
            }
            return null;
        }

        /// <summary>SQL Server's type number as syscolumns.xtype and systypes show it.</summary>
        public int XType => Name switch
        {
            "image" => 34, "text" => 35, "uniqueidentifier" => 36, "date" => 40, "time" => 41, "datetime2" => 42,
            "tinyint" => 48, "smallint" => 52, "int" => 56, "smalldatetime" => 58, "real" => 59, "money" => 60,
            "datetime" => 61, "float" => 62, "ntext" => 99, "bit" => 104, "decimal" => 106, "numeric" => 108,
            "smallmoney" => 122, "bigint" => 127, "varbinary" => 165, "varchar" => 167, "binary" => 173,
            "char" => 175, "timestamp" => 189, "nvarchar" => 231, "nchar" => 239, "xml" => 241, _ => 98
        };

        /// <summary>Storage length in bytes, as syscolumns.length shows it.</summary>
        public int ByteLength => Name switch
        {
            "char" or "varchar" or "binary" or "varbinary" => Length < 0 ? -1 : Length,
            "nchar" or "nvarchar" => Length < 0 ? -1 : Length * 2,
            "text" or "ntext" or "image" => 16,
            "tinyint" => 1, "smallint" => 2, "int" => 4, "bigint" => 8, "bit" => 1, "real" => 4, "float" => 8,
            "smallmoney" => 4, "money" => 8, "datetime" => 8, "smalldatetime" => 4, "uniqueidentifier" => 16,
            "decimal" or "numeric" => Precision <= 9 ? 5 : Precision <= 19 ? 9 : Precision <= 28 ? 13 : 17,
            _ => 8
        };
    }
}
