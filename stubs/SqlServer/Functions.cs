// Stands in for Microsoft SQL Server's built-in functions (CONVERT/CAST with date styles, DATEADD,
// DATEDIFF, DATEPART, LEN, CHARINDEX, GETDATE, NEWID, OBJECT_ID ...) and its case-insensitive,
// trailing-space-insensitive string comparison, registered as functions and a collation on SQLite.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServer
{
    /// <summary>
    /// Registers a TSQL collation and tsql_-prefixed scalar functions on a SQLite connection, then
    /// lets the session add its own. Each wrapper turns DBNull arguments into null and a null
    /// result back into DBNull, and registers the clock and GUID functions as nondeterministic. The
    /// public helpers Add, Sub, Convert, DateToText, Like and CompareText hold the arithmetic,
    /// conversion and pattern rules. The date functions map each datepart abbreviation to one
    /// canonical name through Part before they branch.
    /// </summary>
    static class Functions
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        static object N(object o) => o is DBNull ? null : o;

        /// <summary>
        /// After trailing spaces are trimmed, strings compare ordinally by character code, ignoring
        /// case. SQL Server collations sort by linguistic rules instead, so ordering across
        /// punctuation and accented letters can differ.
        /// </summary>
        public static int CompareText(string a, string b) =>
            string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);

        public static void Register(SqliteConnection c, Session s)
        {
            c.CreateCollation("TSQL", CompareText);
            void F(string name, Func<object[], object> f, bool det = true) =>
                c.CreateFunction<object>(name, a => { var r = f(a.Select(N).ToArray()); return r ?? DBNull.Value; }, det);

            F("tsql_add", a => Add(a[0], a[1]));
            F("tsql_sub", a => Sub(a[0], a[1]));
            F("tsql_convert", a => Convert((string)a[0], a[1], a.Length > 2 ? a[2] : null, a.Length > 3 ? a[3] as string : null));
            F("tsql_dt", a => SqlType.DateTimeT.ToEngine(a[0]));
            F("tsql_getdate", a => SqlType.DateText(DateTime.Now), false);
            F("tsql_getutcdate", a => SqlType.DateText(DateTime.UtcNow), false);
            F("tsql_newid", a => Guid.NewGuid().ToString().ToUpperInvariant(), false);
            F("tsql_dateadd", a => DateAdd((string)a[0], a[1], a[2]));
            F("tsql_datediff", a => DateDiff((string)a[0], a[1], a[2]));
            F("tsql_datepart", a => DatePart((string)a[0], a[1]));
            F("tsql_datename", a => DateName((string)a[0], a[1]));
            F("tsql_len", a => a[0] == null ? null : (object)(long)SqlType.ToText(a[0] is double d ? SqlType.FloatText(d) : a[0]).TrimEnd(' ').Length);
            // Every integer gives 8 and a string gives its character count. SQL Server gives the
            // declared type's byte size instead, such as 4 for int and two bytes per character for
            // nvarchar.
            F("tsql_datalength", a => a[0] == null ? null : a[0] is byte[] b ? b.Length : a[0] is long ? 8L : a[0] is double ? 8L : (object)(long)SqlType.ToText(a[0]).Length);
            F("tsql_charindex", a => CharIndex(a[0], a[1], a.Length > 2 ? a[2] : null));
            F("tsql_patindex", a => PatIndex(a[0], a[1]));
            F("tsql_substring", a => Substring(a[0], a[1], a[2]));
            F("tsql_left", a => a[0] == null || a[1] == null ? null : Substring(a[0], 1L, a[1]));
            F("tsql_right", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                // A negative length is clamped to 0, so the result is an empty string, where SQL
                // Server raises an invalid length error for RIGHT.
                string t = Text(a[0]); int n = (int)Math.Max(0, Num(a[1]));
                return n >= t.Length ? t : t.Substring(t.Length - n);
            });
            // A negative count gives an empty string here; SQL Server returns NULL from REPLICATE
            // for a negative count.
            F("tsql_replicate", a => a[0] == null || a[1] == null ? null : string.Concat(Enumerable.Repeat(Text(a[0]), (int)Math.Max(0, Num(a[1])))));
            // A negative count gives an empty string here, where SQL Server's SPACE returns NULL.
            F("tsql_space", a => a[0] == null ? null : new string(' ', (int)Math.Max(0, Num(a[0]))));
            F("tsql_reverse", a => a[0] == null ? null : new string(Text(a[0]).Reverse().ToArray()));
            F("tsql_replace", a => a[0] == null || a[1] == null || a[2] == null ? null :
                Text(a[1]).Length == 0 ? Text(a[0]) : Regex.Replace(Text(a[0]), Regex.Escape(Text(a[1])), Text(a[2]).Replace("$", "$$"), RegexOptions.IgnoreCase));
            F("tsql_stuff", a =>
            {
                if (a[0] == null || a[1] == null || a[2] == null) return null;
                string t = Text(a[0]); int st = (int)Num(a[1]) - 1, ln = (int)Num(a[2]);
                if (st < 0 || st > t.Length || ln < 0) return null;
                return t.Substring(0, st) + (Text(a[3]) ?? "") + t.Substring(Math.Min(t.Length, st + ln));
            });
            F("tsql_str", a =>
            {
                if (a[0] == null) return null;
                int len = a.Length > 1 && a[1] != null ? (int)Num(a[1]) : 10, dec = a.Length > 2 && a[2] != null ? (int)Num(a[2]) : 0;
                string t = Math.Round(Dbl(a[0]), dec, MidpointRounding.AwayFromZero).ToString("F" + dec, Inv);
                return t.Length > len ? new string('*', len) : t.PadLeft(len);
            });
            F("tsql_round", a =>
            {
                if (a[0] == null || a[1] == null) return null;
                int d = (int)Num(a[1]);
                bool trunc = a.Length > 2 && a[2] != null && Num(a[2]) != 0;
                if (a[0] is long l && d >= 0) return l;
                decimal v = SqlType.ToDecimal(a[0]);
                decimal f = (decimal)Math.Pow(10, Math.Abs(d));
                decimal r = d >= 0 ? (trunc ? Math.Truncate(v * f) / f : Math.Round(v, Math.Min(d, 28), MidpointRounding.AwayFromZero))
                                   : (trunc ? Math.Truncate(v / f) * f : Math.Round(v / f, MidpointRounding.AwayFromZero) * f);
                return a[0] is long ? (object)(long)r : (double)r;
            });
            F("tsql_floor", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Floor(Dbl(a[0])));
            F("tsql_ceiling", a => a[0] == null ? null : a[0] is long ? a[0] : Math.Ceiling(Dbl(a[0])));
            // Only a non-negative integer exponent keeps an integer result; 2 and -1 go through
            // Math.Pow and give 0.5, where SQL Server keeps the int type and gives 0.
            F("tsql_power", a => a[0] == null || a[1] == null ? null : a[0] is long b && a[1] is long e && e >= 0 ? (object)(long)Math.Pow(b, e) : Math.Pow(Dbl(a[0]), Dbl(a[1])));
            F("tsql_sqrt", a => a[0] == null ? null : Math.Sqrt(Dbl(a[0])));
            F("tsql_sign", a => a[0] == null ? null : a[0] is long l ? Math.Sign(l) : (object)(double)Math.Sign(Dbl(a[0])));
            F("tsql_xor", a => a[0] == null || a[1] == null ? null : (object)((long)Num(a[0]) ^ (long)Num(a[1])));
            // Parsing uses the invariant culture without thousands separators, so '1,000' and
            // '$12' give 0 here; SQL Server's ISNUMERIC gives 1 for both.
            F("tsql_isnumeric", a => a[0] == null ? 0L : a[0] is long || a[0] is double ? 1L :
                decimal.TryParse(Text(a[0]).Trim(), NumberStyles.Float | NumberStyles.AllowCurrencySymbol, Inv, out _) ? 1L : 0L);
            F("tsql_isdate", a => a[0] == null ? 0L : a[0] is string t && SqlType.ParseDate(t) != null && t.Trim().Length > 0 ? 1L : 0L);
            F("tsql_like", a => a[0] == null || a[1] == null ? null : (object)(Like(Text(a[0]), Text(a[1]), a.Length > 2 ? Text(a[2]) : null) ? 1L : 0L));
            F("tsql_objid", a => a[0] == null ? null : (object)Catalogs.ObjectId(Text(a[0])));
            F("tsql_typeid", a => a[0] == null ? null : (object)(long)(SqlType.FromDecl(Text(a[0]))?.XType ?? 0));
            F("tsql_typename", a => a[0] == null ? null : SqlType.FromDecl(Text(a[0]))?.Name);
            F("tsql_typelen", a => a[0] == null ? null : (object)(long)(SqlType.FromDecl(Text(a[0]))?.ByteLength ?? 0));
            F("tsql_typechars", a =>
            {
                var t = a[0] == null ? null : SqlType.FromDecl(Text(a[0]));
                if (t == null) return null;
                if (t.IsString || t.IsBinary) return t.Length < 0 || t.Name is "text" or "ntext" or "image" ? (t.Name is "text" or "image" ? 2147483647L : t.Name == "ntext" ? 1073741823L : -1L) : (object)(long)t.Length;
                return null;
            });
            F("tsql_typeprec", a =>
            {
                var t = a[0] == null ? null : SqlType.FromDecl(Text(a[0]));
                if (t == null || !t.IsNumeric) return null;
                return t.Name switch { "int" => 10L, "bigint" => 19L, "smallint" => 5L, "tinyint" => 3L, "bit" => 1L, "float" => 53L, "real" => 24L, "money" => 19L, "smallmoney" => 10L, _ => (object)(long)t.Precision };
            });
            F("tsql_typescale", a =>
            {
                var t = a[0] == null ? null : SqlType.FromDecl(Text(a[0]));
                if (t == null || !t.IsNumeric) return null;
                return t.Name switch { "money" or "smallmoney" => 4L, "decimal" or "numeric" => (object)(long)t.Scale, "float" or "real" => null, _ => 0L };
            });
            s.RegisterSessionFunctions(c);
        }

        public static string Text(object o) => o == null ? null : o is double d ? SqlType.FloatText(d) : SqlType.ToText(o);
        static double Num(object o) => o is long l ? l : o is double d ? d : (double)SqlType.ToDecimal(o);
        static double Dbl(object o) => Num(o);

        static bool IsNumber(object o) => o is long || o is double;

        public static object Add(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is long x && b is long y) return x + y;
            if (IsNumber(a) && IsNumber(b)) return Num(a) + Num(b);
            if (a is string sa && b is string sb)
            {
                if (SqlType.LooksLikeDate(sa) && !SqlType.LooksLikeDate(sb) && double.TryParse(sb, NumberStyles.Float, Inv, out var db)) return DateAddDays(sa, db);
                return sa + sb;
            }
            if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
            // one number, one string: a date moves by days, otherwise the string is read as a number
            string s = a as string ?? b as string; object n = a is string ? b : a;
            if (SqlType.LooksLikeDate(s)) return DateAddDays(s, Num(n));
            var v = SqlType.ToDecimal(s);
            return n is long ln && v == Math.Truncate(v) ? (object)(ln + (long)v) : (double)v + Num(n);
        }

        public static object Sub(object a, object b)
        {
            if (a == null || b == null) return null;
            if (a is long x && b is long y) return x - y;
            if (IsNumber(a) && IsNumber(b)) return Num(a) - Num(b);
            if (a is string sa && SqlType.LooksLikeDate(sa))
            {
                if (b is string sb && SqlType.LooksLikeDate(sb))
                    return SqlType.DateText(new DateTime(1900, 1, 1) + (SqlType.ToDateTime(sa).Value - SqlType.ToDateTime(sb).Value));
                return DateAddDays(sa, -Num(b));
            }
            return (double)(SqlType.ToDecimal(a) - SqlType.ToDecimal(b));
        }

        static string DateAddDays(string d, double days) => SqlType.DateText(SqlType.ToDateTime(d).Value.AddDays(days));

        // ---------------- CONVERT / CAST ----------------
        static readonly string[] Mon = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        public static string DateToText(DateTime d, int style)
        {
            string ampm = d.Hour < 12 ? "AM" : "PM";
            int h12 = d.Hour % 12 == 0 ? 12 : d.Hour % 12;
            string mon = Mon[d.Month - 1];
            switch (style)
            {
                case 0: case 100: return mon + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + h12.ToString().PadLeft(2) + ":" + d.ToString("mm") + ampm;
                case 1: return d.ToString("MM/dd/yy", Inv);
                case 101: return d.ToString("MM/dd/yyyy", Inv);
                case 2: return d.ToString("yy.MM.dd", Inv);
                case 102: return d.ToString("yyyy.MM.dd", Inv);
                case 3: return d.ToString("dd/MM/yy", Inv);
                case 103: return d.ToString("dd/MM/yyyy", Inv);
                case 4: return d.ToString("dd.MM.yy", Inv);
                case 104: return d.ToString("dd.MM.yyyy", Inv);
                case 5: return d.ToString("dd-MM-yy", Inv);
                case 105: return d.ToString("dd-MM-yyyy", Inv);
                case 6: return d.ToString("dd ", Inv) + mon + d.ToString(" yy", Inv);
                case 106: return d.ToString("dd ", Inv) + mon + d.ToString(" yyyy", Inv);
                case 7: return mon + d.ToString(" dd, yy", Inv);
                case 107: return mon + d.ToString(" dd, yyyy", Inv);
                case 8: case 108: return d.ToString("HH:mm:ss", Inv);
                case 9: case 109: return mon + " " + d.Day.ToString().PadLeft(2) + " " + d.Year + " " + h12.ToString().PadLeft(2) + d.ToString(":mm:ss:fff", Inv) + ampm;
                case 10: return d.ToString("MM-dd-yy", Inv);
                case 110: return d.ToString("MM-dd-yyyy", Inv);
                case 11: return d.ToString("yy/MM/dd", Inv);
                case 111: return d.ToString("yyyy/MM/dd", Inv);
                case 12: return d.ToString("yyMMdd", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 13: case 113: return d.ToString("dd ", Inv) + mon + d.ToString(" yyyy HH:mm:ss:fff", Inv);
                case 14: case 114: return d.ToString("HH:mm:ss:fff", Inv);
                case 20: case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: case 121: case 25: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 126: case 127: return d.Millisecond == 0 ? d.ToString("yyyy-MM-ddTHH:mm:ss", Inv) : d.ToString("yyyy-MM-ddTHH:mm:ss.fff", Inv);
                case 22: return d.ToString("MM/dd/yy ", Inv) + h12.ToString().PadLeft(2) + d.ToString(":mm:ss ", Inv) + ampm;
                case 23: return d.ToString("yyyy-MM-dd", Inv);
            }
            throw new SqlError(281, 16, style + " is not a valid style number when converting from datetime to a character string.");
        }

        static DateTime TextToDate(string s, int style)
        {
            s = s.Trim();
            if (style is 3 or 103 or 4 or 104 or 5 or 105 or 13 or 113 or 6 or 106)
            {
                string[] f = { "dd/MM/yyyy", "dd/MM/yy", "dd.MM.yyyy", "dd.MM.yy", "dd-MM-yyyy", "dd-MM-yy", "d/M/yyyy", "d/M/yy", "dd/MM/yyyy HH:mm:ss", "dd MMM yyyy", "dd MMM yyyy HH:mm:ss:fff" };
                if (DateTime.TryParseExact(s, f, Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
            }
            if (style is 9 or 109)
            {
                var m = Regex.Match(s, @"^(.*\d+:\d+:\d+):(\d+)\s*([AP]M)$", RegexOptions.IgnoreCase);
                if (m.Success) s = m.Groups[1].Value + "." + m.Groups[2].Value + " " + m.Groups[3].Value;
            }
            var r = SqlType.ParseDate(s);
            if (r == null) throw new SqlError(241, 16, "Conversion failed when converting date and/or time from character string.");
            return r.Value;
        }

        public static object Convert(string typeText, object v, object styleArg, string fromType)
        {
            if (v == null) return null;
            var t = SqlType.Of(typeText);
            int style = styleArg == null ? -1 : (int)Num(styleArg);
            if (t.IsString)
            {
                string s;
                if (v is string vs && SqlType.LooksLikeDate(vs) && (fromType == null || SqlType.Of(fromType).IsDate))
                    s = DateToText(SqlType.ToDateTime(vs).Value, style < 0 ? 0 : style);
                else if (fromType != null && (fromType.StartsWith("money") || fromType.StartsWith("smallmoney")) && !(v is string))
                    s = Math.Round(SqlType.ToDecimal(v), 2, MidpointRounding.AwayFromZero).ToString("F2", Inv);
                else if (fromType != null && (fromType.StartsWith("decimal") || fromType.StartsWith("numeric")) && !(v is string))
                    s = Math.Round(SqlType.ToDecimal(v), SqlType.Of(fromType).Scale, MidpointRounding.AwayFromZero).ToString("F" + SqlType.Of(fromType).Scale, Inv);
                else if (v is double d && (fromType == null || fromType == "float" || fromType == "real"))
                {
                    int digits = d == 0 ? 0 : (int)Math.Floor(Math.Log10(Math.Abs(d))) + 1;
                    s = Math.Abs(d) >= 1e6 || (d != 0 && Math.Abs(d) < 1e-4) ? d.ToString("0.#####e+0", Inv)
                        : Math.Round(d, Math.Max(0, 6 - Math.Max(digits, 0))).ToString("0.######", Inv);
                }
                else s = Text(v);
                if (t.Length > 0 && s.Length > t.Length)
                {
                    if (v is long || v is double) return "*";
                    s = s.Substring(0, t.Length);
                }
                return s;
            }
            if (t.IsDate)
            {
                if (v is string s)
                {
                    if (SqlType.LooksLikeDate(s)) return t.ToEngine(s);
                    return t.ToEngine(SqlType.DateText(TextToDate(s, style)));
                }
                return t.ToEngine(v);
            }
            if (t.IsInteger && v is string si)
            {
                si = si.Trim();
                if (t.Name != "bit" && !long.TryParse(si, NumberStyles.AllowLeadingSign, Inv, out _) && si.Length > 0)
                    throw new SqlError(245, 16, "Conversion failed when converting the varchar value '" + si + "' to data type " + t.Name + ".");
            }
            if (t.IsInteger && v is string sd && SqlType.LooksLikeDate(sd))
                return (long)Math.Floor((SqlType.ToDateTime(sd).Value - new DateTime(1900, 1, 1)).TotalDays + 0.5 / 86400);
            if ((t.Name is "float" or "real") && v is string sf && SqlType.LooksLikeDate(sf) && (fromType == null || SqlType.Of(fromType).IsDate))
                return (SqlType.ToDateTime(sf).Value - new DateTime(1900, 1, 1)).TotalDays;
            return t.ToEngine(v);
        }

        // ---------------- dates ----------------
        static string Part(string p)
        {
            switch (p.ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "year";
                case "quarter": case "qq": case "q": return "quarter";
                case "month": case "mm": case "m": return "month";
                case "dayofyear": case "dy": case "y": return "dayofyear";
                case "day": case "dd": case "d": return "day";
                case "week": case "wk": case "ww": return "week";
                case "weekday": case "dw": case "w": return "weekday";
                case "hour": case "hh": return "hour";
                case "minute": case "mi": case "n": return "minute";
                case "second": case "ss": case "s": return "second";
                case "millisecond": case "ms": return "millisecond";
            }
            throw new SqlError(155, 15, "'" + p + "' is not a recognized datepart option.");
        }

        static object DateAdd(string part, object n, object d)
        {
            if (n == null || d == null) return null;
            var dt = SqlType.ToDateTime(d is string ? d : d).Value;
            double k = Num(n);
            int i = (int)Math.Truncate(k);
            switch (Part(part))
            {
                case "year": dt = dt.AddYears(i); break;
                case "quarter": dt = dt.AddMonths(3 * i); break;
                case "month": dt = dt.AddMonths(i); break;
                case "dayofyear": case "day": case "weekday": dt = dt.AddDays(i); break;
                case "week": dt = dt.AddDays(7 * i); break;
                case "hour": dt = dt.AddHours(i); break;
                case "minute": dt = dt.AddMinutes(i); break;
                case "second": dt = dt.AddSeconds(i); break;
                case "millisecond": dt = dt.AddMilliseconds(i); break;
            }
            return SqlType.DateText(dt);
        }

        static object DateDiff(string part, object a, object b)
        {
            if (a == null || b == null) return null;
            var x = SqlType.ToDateTime(a).Value; var y = SqlType.ToDateTime(b).Value;
            switch (Part(part))
            {
                case "year": return (long)(y.Year - x.Year);
                case "quarter": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                case "month": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "dayofyear": case "day": case "weekday": return (long)(y.Date - x.Date).TotalDays;
                case "week": return (long)((y.Date.AddDays(-(int)y.DayOfWeek) - x.Date.AddDays(-(int)x.DayOfWeek)).TotalDays / 7);
                case "hour": return (Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour)) / TimeSpan.TicksPerHour;
                case "minute": return (Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute)) / TimeSpan.TicksPerMinute;
                case "second": return (Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond)) / TimeSpan.TicksPerSecond;
                default: return (Trunc(y, TimeSpan.TicksPerMillisecond) - Trunc(x, TimeSpan.TicksPerMillisecond)) / TimeSpan.TicksPerMillisecond;
            }
        }

        static long Trunc(DateTime d, long unit) => d.Ticks / unit * unit;

        static object DatePart(string part, object d)
        {
            if (d == null) return null;
            var x = SqlType.ToDateTime(d).Value;
            switch (Part(part))
            {
                case "year": return (long)x.Year;
                case "quarter": return (long)((x.Month - 1) / 3 + 1);
                case "month": return (long)x.Month;
                case "dayofyear": return (long)x.DayOfYear;
                case "day": return (long)x.Day;
                case "week":
                    {
                        var jan1 = new DateTime(x.Year, 1, 1);
                        return (long)((x.DayOfYear - 1 + (int)jan1.DayOfWeek) / 7 + 1);
                    }
                // Sunday is always day 1, as is the start of each week in the case above. SQL
                // Server takes both from the session's SET DATEFIRST setting.
                case "weekday": return (long)((int)x.DayOfWeek + 1);
                case "hour": return (long)x.Hour;
                case "minute": return (long)x.Minute;
                case "second": return (long)x.Second;
                default: return (long)x.Millisecond;
            }
        }

        static object DateName(string part, object d)
        {
            if (d == null) return null;
            var x = SqlType.ToDateTime(d).Value;
            switch (Part(part))
            {
                // Month and weekday names are always English here, where SQL Server uses the
                // session language.
                case "month": return x.ToString("MMMM", Inv);
                case "weekday": return x.ToString("dddd", Inv);
                default: return Text(DatePart(part, d));
            }
        }

        // ---------------- strings ----------------
        static object CharIndex(object find, object s, object start)
        {
            if (find == null || s == null) return null;
            string f = Text(find), t = Text(s);
            int st = start == null ? 0 : Math.Max(0, (int)Num(start) - 1);
            if (st > t.Length) return 0L;
            if (f.Length == 0) return 0L;
            return (long)(t.IndexOf(f, st, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static object Substring(object s, object start, object len)
        {
            if (s == null || start == null || len == null) return null;
            if (s is byte[] b)
            {
                int bs = (int)Num(start) - 1, bl = (int)Num(len);
                int bfrom = Math.Max(0, bs), bto = Math.Min(b.Length, bs + bl);
                return bto <= bfrom ? new byte[0] : b.Skip(bfrom).Take(bto - bfrom).ToArray();
            }
            string t = Text(s);
            long st = (long)Num(start), ln = (long)Num(len);
            if (ln < 0) throw new SqlError(537, 16, "Invalid length parameter passed to the LEFT or SUBSTRING function.");
            long from = Math.Max(1, st), to = Math.Min(t.Length + 1, st + ln);
            if (to <= from) return "";
            return t.Substring((int)from - 1, (int)(to - from));
        }

        static Regex LikeRegex(string pattern, string escape)
        {
            var sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char ch = pattern[i];
                if (escape != null && escape.Length > 0 && ch == escape[0] && i + 1 < pattern.Length) { sb.Append(Regex.Escape(pattern[++i].ToString())); continue; }
                if (ch == '%') sb.Append(".*");
                else if (ch == '_') sb.Append('.');
                else if (ch == '[')
                {
                    int j = pattern.IndexOf(']', i + 1);
                    if (j < 0) { sb.Append("\\["); continue; }
                    string set = pattern.Substring(i + 1, j - i - 1);
                    if (set.StartsWith("^")) sb.Append("[^").Append(set.Substring(1).Replace("\\", "\\\\")).Append(']');
                    else sb.Append('[').Append(set.Replace("\\", "\\\\")).Append(']');
                    i = j;
                }
                else sb.Append(Regex.Escape(ch.ToString()));
            }
            sb.Append("$");
            return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        public static bool Like(string s, string pattern, string escape) => LikeRegex(pattern.TrimEnd(' ') == "" ? pattern : pattern, escape).IsMatch(s.TrimEnd(' ')) || LikeRegex(pattern, escape).IsMatch(s);

        static object PatIndex(object p, object s)
        {
            if (p == null || s == null) return null;
            string pat = Text(p), t = Text(s);
            string core = pat;
            bool lead = core.StartsWith("%"), trail = core.EndsWith("%");
            if (lead) core = core.Substring(1);
            if (trail && core.Length > 0) core = core.Substring(0, core.Length - 1);
            var rx = LikeRegex(core, null).ToString();
            rx = rx.Substring(1, rx.Length - 2);
            var m = Regex.Match(t, (lead ? "" : "^") + rx + (trail ? "" : "$"), RegexOptions.IgnoreCase | RegexOptions.Singleline);
            return m.Success ? (long)(m.Index + 1) : 0L;
        }
    }
}
