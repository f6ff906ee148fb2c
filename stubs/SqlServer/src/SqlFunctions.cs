// Stands in for Microsoft SQL Server: T-SQL built-in functions that SQLite lacks, and the program's own
// scalar functions (CREATE FUNCTION ... RETURNS type), registered as SQLite functions.
using System;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class SqlFunctions
    {
        private static bool registered;

        /// <summary>The connection whose command is running on this thread (user functions run their bodies on it).</summary>
        [ThreadStatic] internal static SqlServerStandInConnection Current;

        /// <summary>The batch running on this thread (its DECLAREd variables).</summary>
        [ThreadStatic] internal static Executor CurrentBatch;

        public static void Register()
        {
            if (registered) return;
            registered = true;
            foreach (Type t in new[] { typeof(LenFunction), typeof(CharIndexFunction), typeof(DateAddFunction), typeof(DateDiffFunction),
                typeof(ConvertFunction), typeof(LeftFunction), typeof(StuffFunction), typeof(UserFunction),
                typeof(VariableFunction), typeof(SetVariableFunction), typeof(AggregateStringFunction), typeof(ServerCollation) })
                SqliteFunction.RegisterFunction(t);
        }

        internal static bool IsNull(object v) { return v == null || v is DBNull; }

        internal static DateTime Date(object v)
        {
            DateTime d;
            if (!SqlTypes.TryParseDate(v, out d)) throw new FormatException("Conversion failed when converting date and/or time from character string.");
            return d;
        }

        internal static string Text(object v) { return (string)SqlTypes.ToClr(typeof(string), v); }

        internal static int Int(object v) { return (int)Math.Truncate(Convert.ToDouble(v, CultureInfo.InvariantCulture)); }
    }

    /// <summary>LEN(s): characters without trailing blanks.</summary>
    [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class LenFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[0])) return DBNull.Value;
            return (long)SqlFunctions.Text(args[0]).TrimEnd(' ').Length;
        }
    }

    /// <summary>CHARINDEX(find, s[, start]): 1-based place of find in s, 0 when absent (case-insensitive collation).</summary>
    [SqliteFunction(Name = "charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class CharIndexFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[0]) || SqlFunctions.IsNull(args[1])) return DBNull.Value;
            string find = SqlFunctions.Text(args[0]), s = SqlFunctions.Text(args[1]);
            int start = args.Length > 2 && !SqlFunctions.IsNull(args[2]) ? Math.Max(1, SqlFunctions.Int(args[2])) : 1;
            if (start > s.Length) return 0L;
            return (long)(s.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }
    }

    /// <summary>String columns compare as under SQL Server's default collation: case-insensitive, trailing blanks ignored.</summary>
    [SqliteFunction(Name = "sqlsrv_ci", FuncType = FunctionType.Collation)]
    internal sealed class ServerCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            return string.Compare(param1.TrimEnd(' '), param2.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>DATEADD(part, n, date).</summary>
    [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class DateAddFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[1]) || SqlFunctions.IsNull(args[2])) return DBNull.Value;
            DateTime d = SqlFunctions.Date(args[2]);
            int n = SqlFunctions.Int(args[1]);
            switch (Convert.ToString(args[0]).ToLowerInvariant())
            {
                case "year": d = d.AddYears(n); break;
                case "mm": d = d.AddMonths(n); break;
                case "day": case "dd": case "d": d = d.AddDays(n); break;
                default: throw new NotSupportedException("SqlServerStandIn: DATEADD part " + args[0] + " is not supported.");
            }
            return SqlTypes.FormatDate(d);
        }
    }

    /// <summary>DATEDIFF(part, start, end): the number of part boundaries crossed.</summary>
    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class DateDiffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[1]) || SqlFunctions.IsNull(args[2])) return DBNull.Value;
            DateTime a = SqlFunctions.Date(args[1]), b = SqlFunctions.Date(args[2]);
            switch (Convert.ToString(args[0]).ToLowerInvariant())
            {
                case "year": return (long)(b.Year - a.Year);
                case "week": return (long)((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).Days / 7);
                case "day": return (long)(b.Date - a.Date).Days;
                default: throw new NotSupportedException("SqlServerStandIn: DATEDIFF part " + args[0] + " is not supported.");
            }
        }
    }

    /// <summary>CONVERT(type, value[, style]) and CAST(value AS type), written by the rewriter as sqlsrv_convert('type', value[, style]).</summary>
    [SqliteFunction(Name = "sqlsrv_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class ConvertFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            int? style = null;
            if (args.Length > 2 && !SqlFunctions.IsNull(args[2])) style = SqlFunctions.Int(args[2]);
            return SqlTypes.ConvertValue(Convert.ToString(args[0]), args[1], style);
        }
    }

    /// <summary>LEFT(s, n) (LEFT is a join word in SQLite, so the rewriter calls it sqlsrv_left).</summary>
    [SqliteFunction(Name = "sqlsrv_left", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class LeftFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[0]) || SqlFunctions.IsNull(args[1])) return DBNull.Value;
            string s = SqlFunctions.Text(args[0]);
            int n = Math.Max(0, SqlFunctions.Int(args[1]));
            return n >= s.Length ? s : s.Substring(0, n);
        }
    }

    /// <summary>STUFF(s, start, length, replacement).</summary>
    [SqliteFunction(Name = "stuff", Arguments = 4, FuncType = FunctionType.Scalar)]
    internal sealed class StuffFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (SqlFunctions.IsNull(args[0]) || SqlFunctions.IsNull(args[1]) || SqlFunctions.IsNull(args[2])) return DBNull.Value;
            string s = SqlFunctions.Text(args[0]);
            int start = SqlFunctions.Int(args[1]), length = SqlFunctions.Int(args[2]);
            if (start < 1 || start > s.Length || length < 0) return DBNull.Value;
            string repl = SqlFunctions.IsNull(args[3]) ? "" : SqlFunctions.Text(args[3]);
            return s.Substring(0, start - 1) + repl + s.Substring(Math.Min(s.Length, start - 1 + length));
        }
    }

    /// <summary>
    /// The database's aggregate dbo.AggregateString(x) (a CLR aggregate in SQL Server, which the schema's T-SQL cannot
    /// declare): the group's values joined with commas, in the order the rows come.
    /// </summary>
    [SqliteFunction(Name = "AggregateString", Arguments = 1, FuncType = FunctionType.Aggregate)]
    internal sealed class AggregateStringFunction : SqliteFunction
    {
        public override void Step(object[] args, int stepNumber, ref object contextData)
        {
            var parts = contextData as List<string> ?? new List<string>();
            if (!SqlFunctions.IsNull(args[0])) parts.Add(SqlFunctions.Text(args[0]));
            contextData = parts;
        }

        public override object Final(object contextData)
        {
            var parts = contextData as List<string>;
            return parts == null || parts.Count == 0 ? (object)DBNull.Value : string.Join(",", parts);
        }
    }

    /// <summary>A DECLAREd T-SQL variable's value (the rewriter writes @v as sqlsrv_var('v')).</summary>
    [SqliteFunction(Name = "sqlsrv_var", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class VariableFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return SqlFunctions.CurrentBatch.GetVariable(Convert.ToString(args[0]));
        }
    }

    /// <summary>SET @v = x and SELECT @v = x FROM ... (row by row): the rewriter writes sqlsrv_setvar('v', x).</summary>
    [SqliteFunction(Name = "sqlsrv_setvar", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class SetVariableFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return SqlFunctions.CurrentBatch.SetVariable(Convert.ToString(args[0]), args[1]);
        }
    }

    /// <summary>
    /// The database's own scalar functions (dbo.fn_X(...)): the rewriter calls sqlsrv_udf('fn_X', args...),
    /// which evaluates the function's RETURN expression with its parameters on the running connection.
    /// </summary>
    [SqliteFunction(Name = "sqlsrv_udf", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class UserFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            SqlServerStandInConnection conn = SqlFunctions.Current;
            string name = Convert.ToString(args[0]);
            Routine routine;
            if (conn == null || !conn.Catalog.Routines.TryGetValue(name, out routine))
                throw new InvalidOperationException("Unknown function " + name);
            string sql = routine.CompiledBody(conn.Catalog);
            using (var cmd = new SqliteCommand(sql, conn.Inner))
            {
                for (int i = 0; i < routine.Params.Count; i++)
                {
                    object v = i + 1 < args.Length ? args[i + 1] : DBNull.Value;
                    v = Coerce(routine.Params[i].Value, v);
                    cmd.Parameters.Add(new SqliteParameter("@" + routine.Params[i].Key, v));
                }
                object result = cmd.ExecuteScalar();
                if (result == null || result is DBNull) return DBNull.Value;
                return Coerce(routine.Returns, result);
            }
        }

        private static object Coerce(string type, object v)
        {
            if (SqlFunctions.IsNull(v)) return DBNull.Value;
            if (SqlTypes.IsString(type)) return SqlFunctions.Text(v);
            return SqlTypes.ConvertValue(type, v, null);
        }
    }
}
