// Stands in for Microsoft SQL Server: its data types (names, .NET types, conversions and CONVERT styles)
// over values that SQLite keeps as integer, real, text or blob.
using System;
using System.Globalization;

namespace SqlServerStandIn
{
    internal static class SqlTypes
    {
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        private static readonly string[] DateFormats =
        {
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyyMMdd",
            "yyyy/MM/dd HH:mm:ss", "yyyy/M/d H:m:s", "yyyy/M/d", "yyyy-M-d H:m:s", "yyyy-M-d", "yyyy-MM-ddTHH:mm:ss",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "HH:mm:ss", "yyyy.MM.dd", "yyyy年M月d日"
        };

        /// <summary>Base name of a SQL Server type: "nvarchar(50)" gives "nvarchar".</summary>
        public static string BaseName(string sqlType)
        {
            if (string.IsNullOrEmpty(sqlType)) return "";
            string t = sqlType.Trim().ToLowerInvariant();
            if (t.StartsWith("sqlsrv:")) t = t.Substring(7);
            int p = t.IndexOf('(');
            if (p >= 0) t = t.Substring(0, p);
            return t.Trim();
        }

        public static bool IsString(string sqlType)
        {
            string b = BaseName(sqlType);
            return b == "varchar" || b == "nvarchar";
        }

        /// <summary>The .NET type SqlClient gives for a SQL Server type (those the schema, the casts and the parameters use), or null.</summary>
        public static Type ClrType(string sqlType)
        {
            // Types such as smallint, tinyint, money and uniqueidentifier give null here, though
            // SqlClient maps each to a .NET type.
            switch (BaseName(sqlType))
            {
                case "int": case "integer": return typeof(int);
                case "bigint": return typeof(long);
                case "bit": return typeof(bool);
                case "decimal": case "numeric": return typeof(decimal);
                case "float": return typeof(double);
                case "datetime": case "date": return typeof(DateTime);
                case "varchar": case "nvarchar": return typeof(string);
            }
            return null;
        }

        public static bool TryParseDate(object v, out DateTime d)
        {
            d = DateTime.MinValue;
            if (v == null || v is DBNull) return false;
            if (v is DateTime) { d = (DateTime)v; return true; }
            string s = Convert.ToString(v, Inv).Trim();
            if (s.Length == 0) return false;
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return true;
            return DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        /// <summary>The text a datetime is kept as in the SQLite file.</summary>
        public static string FormatDate(DateTime d)
        {
            return d.Millisecond != 0 ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv) : d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
        }

        /// <summary>A .NET value as SQLite keeps it (integer, real, text, blob or null).</summary>
        public static object ToStorage(object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is DateTime) return FormatDate((DateTime)v);
            if (v is decimal) return (double)(decimal)v;
            if (v is float) return (double)(float)v;
            if (v is Guid) return v.ToString().ToUpperInvariant();
            if (v is Enum) return Convert.ToInt64(v);
            if (v is char) return v.ToString();
            if (v is TimeSpan) return v.ToString();
            if (v is byte || v is sbyte || v is short || v is ushort || v is uint || v is int) return Convert.ToInt64(v);
            return v;
        }

        /// <summary>A stored value as the given .NET type; throws FormatException/InvalidCastException when it is not one.</summary>
        public static object ToClr(Type type, object v)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (type == typeof(string))
            {
                if (v is double) return ((double)v).ToString("R", Inv);
                if (v is byte[]) return System.Text.Encoding.UTF8.GetString((byte[])v);
                return Convert.ToString(v, Inv);
            }
            if (type == typeof(DateTime))
            {
                DateTime d;
                if (TryParseDate(v, out d)) return d;
                if (v is string && ((string)v).Length == 0) return DBNull.Value;
                throw new FormatException("Not a datetime: " + v);
            }
            if (type == typeof(bool))
            {
                string s = v as string;
                if (s != null)
                {
                    s = s.Trim();
                    if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                    if (s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                }
                return Convert.ToDouble(v, Inv) != 0;
            }
            if (type == typeof(byte[]))
            {
                if (v is byte[]) return v;
                return System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, Inv));
            }
            if (v is string)
            {
                string s = ((string)v).Trim();
                if (type == typeof(decimal)) return decimal.Parse(s, NumberStyles.Float, Inv);
                if (type == typeof(double)) return double.Parse(s, NumberStyles.Float, Inv);
                if (type == typeof(float)) return float.Parse(s, NumberStyles.Float, Inv);
                return Convert.ChangeType(decimal.Parse(s, NumberStyles.Float, Inv), type, Inv);
            }
            if (v is double && (type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(byte)))
                v = Math.Truncate((double)v);
            return Convert.ChangeType(v, type, Inv);
        }

        /// <summary>
        /// CONVERT(type, value[, style]) and CAST(value AS type) on stored values; the result is again a stored value.
        /// Dates stay text in the form FormatDate writes; strings take the CONVERT date styles.
        /// </summary>
        public static object ConvertValue(string sqlType, object v, int? style)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            string type = (sqlType ?? "").Trim().ToLowerInvariant();
            string baseName = BaseName(type);
            int length = -1;
            int p = type.IndexOf('(');
            if (p >= 0)
            {
                string inner = type.Substring(p + 1).TrimEnd(')').Split(',')[0].Trim();
                int.TryParse(inner, out length);
                if (inner == "max") length = int.MaxValue;
            }
            switch (baseName)
            {
                case "varchar": case "nvarchar":
                    {
                        string str;
                        DateTime d;
                        if (style.HasValue && !(v is long) && !(v is double) && TryParseDate(v, out d)) str = FormatStyle(d, style.Value);
                        else if (v is double) str = ((double)v).ToString("0.############", Inv);
                        else str = (string)ToClr(typeof(string), v);
                        if (length < 0 && p < 0) length = 30;
                        if (length > 0 && str.Length > length) str = str.Substring(0, length);
                        return str;
                    }
                case "int":
                    if (v is string && ((string)v).Trim().Length == 0) return 0L; // SQL Server converts '' to 0
                    // Text such as '1.5' truncates to 1, and values past the int range pass as
                    // longs; SQL Server fails to convert the first and overflows on the second.
                    return (long)Math.Truncate((decimal)ToClr(typeof(decimal), v));
                case "decimal": case "numeric":
                    {
                        int scale = 0;
                        if (p >= 0)
                        {
                            string[] parts = type.Substring(p + 1).TrimEnd(')').Split(',');
                            if (parts.Length > 1) int.TryParse(parts[1].Trim(), out scale);
                        }
                        // Precision is not checked; SQL Server raises an arithmetic overflow when
                        // the value has more digits than decimal(p,s) allows.
                        decimal m = (decimal)ToClr(typeof(decimal), v);
                        return (double)Math.Round(m, scale, MidpointRounding.AwayFromZero);
                    }
                case "datetime":
                    {
                        DateTime d;
                        // An empty string fails here, while SQL Server converts '' to 1900-01-01
                        // 00:00:00.
                        if (!TryParseDate(v, out d)) throw new FormatException("Conversion failed when converting date and/or time from character string.");
                        return FormatDate(d);
                    }
                case "date":
                    {
                        DateTime d;
                        if (!TryParseDate(v, out d)) throw new FormatException("Conversion failed when converting date and/or time from character string.");
                        return d.ToString("yyyy-MM-dd", Inv);
                    }
            }
            // Other types, such as bit, bigint and float, return the value unchanged, so CAST('12'
            // AS bigint) stays text here; SQL Server converts it.
            return v;
        }

        /// <summary>CONVERT's date styles that the program and its database functions use.</summary>
        public static string FormatStyle(DateTime d, int style)
        {
            switch (style)
            {
                case 108: return d.ToString("HH:mm:ss", Inv);
                case 112: return d.ToString("yyyyMMdd", Inv);
                case 120: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
            }
            // SQL Server also takes other styles, such as 101 and 103, which throw here.
            throw new NotSupportedException("SqlServerStandIn: CONVERT style " + style + " is not supported.");
        }
    }
}
