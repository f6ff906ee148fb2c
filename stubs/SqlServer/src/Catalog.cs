// Stands in for Microsoft SQL Server's system catalog: the declared SQL Server types of the columns of
// each table and view, and the database's own functions (kept in the table __sqlsrv_routines).
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal sealed class Routine
    {
        public string Name;
        /// <summary>"scalar" or "table".</summary>
        public string Kind;
        public List<KeyValuePair<string, string>> Params = new List<KeyValuePair<string, string>>();
        public string Returns;
        /// <summary>T-SQL of the RETURN expression (scalar) or the SELECT (table).</summary>
        public string Body;
        private string compiled;

        /// <summary>The scalar body as a SQLite SELECT taking the parameters as @name.</summary>
        public string CompiledBody(Catalog catalog)
        {
            if (compiled == null)
                compiled = new TSqlRewriter(catalog, null, Params.ToDictionary(p => p.Key, p => p.Value, StringComparer.OrdinalIgnoreCase))
                    .RewriteDml(TSqlTokenizer.Tokenize("SELECT " + Body));
            return compiled;
        }
    }

    internal sealed class Catalog
    {
        private static readonly Dictionary<string, Catalog> cache = new Dictionary<string, Catalog>(StringComparer.OrdinalIgnoreCase);

        private string stamp;
        /// <summary>Column name -> SQL Server type (first table that has it).</summary>
        public readonly Dictionary<string, string> ColumnTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>"table.column" -> SQL Server type.</summary>
        public readonly Dictionary<string, string> QualifiedTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Table or view -> its typed columns (column -> SQL Server type).</summary>
        public readonly Dictionary<string, Dictionary<string, string>> ObjectTypes = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, Routine> Routines = new Dictionary<string, Routine>(StringComparer.OrdinalIgnoreCase);
        /// <summary>Table -> its columns in order, without its IDENTITY column (INSERT INTO t VALUES (...) fills these).</summary>
        public readonly Dictionary<string, List<string>> InsertColumns = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);

        internal const string RoutineTable = "__sqlsrv_routines";

        /// <summary>SQL Server types of views' computed columns (SQLite declares no type for them).</summary>
        internal const string ViewColumnTable = "__sqlsrv_viewcolumns";

        public static Catalog For(SqlServerStandInConnection conn)
        {
            long sideTables;
            using (var cmd = new SqliteCommand("SELECT count(*) FROM sqlite_master WHERE name IN ('" + RoutineTable + "', '" + ViewColumnTable + "')", conn.Inner))
                sideTables = Convert.ToInt64(cmd.ExecuteScalar());
            if (sideTables < 2)
                using (var cmd = new SqliteCommand("CREATE TABLE IF NOT EXISTS " + RoutineTable +
                    "(name TEXT PRIMARY KEY COLLATE NOCASE, kind TEXT, params TEXT, returns TEXT, body TEXT);" +
                    "CREATE TABLE IF NOT EXISTS " + ViewColumnTable + "(view TEXT COLLATE NOCASE, col TEXT, type TEXT)", conn.Inner))
                    cmd.ExecuteNonQuery();
            string stamp = Stamp(conn);
            lock (cache)
            {
                Catalog c;
                if (cache.TryGetValue(conn.FilePath, out c) && c.stamp == stamp) return c;
                c = Load(conn.Inner);
                c.stamp = stamp;
                cache[conn.FilePath] = c;
                return c;
            }
        }

        private static string Stamp(SqlServerStandInConnection conn)
        {
            using (var cmd = new SqliteCommand("SELECT (SELECT schema_version FROM pragma_schema_version) || ':' || " +
                "(SELECT count(*) || ':' || ifnull(sum(length(body)), 0) FROM " + RoutineTable + ")", conn.Inner))
            {
                if (conn.CurrentTransaction != null) cmd.Transaction = conn.CurrentTransaction.Inner;
                return Convert.ToString(cmd.ExecuteScalar());
            }
        }

        /// <summary>After DDL: the created object's columns (or, with no name, everything) are read again.</summary>
        public static void Invalidate(SqlServerStandInConnection conn, string createdObject = null)
        {
            lock (cache)
            {
                Catalog c = conn.Catalog;
                if (createdObject == null || c == null)
                {
                    cache.Remove(conn.FilePath);
                    conn.Catalog = For(conn);
                    return;
                }
                c.ReadObject(conn.Inner, createdObject);
                c.Routines.Clear();
                c.ReadRoutines(conn.Inner);
                c.stamp = Stamp(conn);
                cache[conn.FilePath] = c;
            }
        }

        private static Catalog Load(SqliteConnection db)
        {
            var c = new Catalog();
            var objects = new List<string>();
            using (var cmd = new SqliteCommand("SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_sqlsrv%' ESCAPE '\\' ORDER BY type, rowid", db))
            using (var r = cmd.ExecuteReader())
                while (r.Read()) objects.Add(r.GetString(0));
            foreach (string o in objects) c.ReadObject(db, o);
            c.ReadRoutines(db);
            return c;
        }

        private void ReadObject(SqliteConnection db, string o)
        {
            var untyped = new List<string>();
            try
            {
                using (var cmd = new SqliteCommand("SELECT name, type, pk FROM pragma_table_info(@o)", db))
                {
                    cmd.Parameters.Add(new SqliteParameter("@o", o));
                    var insertColumns = new List<string>();
                    bool identity = false;
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                        {
                            string col = r.GetString(0);
                            // an IDENTITY column was made INTEGER PRIMARY KEY (see Ddl.CreateTable)
                            if (!r.IsDBNull(1) && r.GetString(1) == "INTEGER" && Convert.ToInt64(r.GetValue(2)) == 1) identity = true;
                            else insertColumns.Add(col);
                            string type = SqlTypeOfDeclared(r.IsDBNull(1) ? "" : r.GetString(1));
                            if (type == null) untyped.Add(col);
                            if (type == null) continue;
                            if (!ColumnTypes.ContainsKey(col)) ColumnTypes[col] = type;
                            SetType(o, col, type);
                        }
                    if (identity) InsertColumns[o] = insertColumns;
                    else InsertColumns.Remove(o);
                }
            }
            catch (SqliteException)
            {
                // a view that does not compile contributes no column types
            }
            if (untyped.Count == 0) return;
            using (var cmd = new SqliteCommand("SELECT col, type FROM " + ViewColumnTable + " WHERE view = @o", db))
            {
                cmd.Parameters.Add(new SqliteParameter("@o", o));
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string col = r.GetString(0), type = r.GetString(1);
                        if (!untyped.Contains(col, StringComparer.OrdinalIgnoreCase)) continue;
                        if (!ColumnTypes.ContainsKey(col)) ColumnTypes[col] = type;
                        SetType(o, col, type);
                    }
            }
        }

        private void SetType(string o, string col, string type)
        {
            QualifiedTypes[o + "." + col] = type;
            Dictionary<string, string> columns;
            if (!ObjectTypes.TryGetValue(o, out columns)) ObjectTypes[o] = columns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            columns[col] = type;
        }

        private void ReadRoutines(SqliteConnection db)
        {
            using (var cmd = new SqliteCommand("SELECT name, kind, params, returns, body FROM " + RoutineTable, db))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    var routine = new Routine { Name = r.GetString(0), Kind = r.GetString(1), Returns = r.IsDBNull(3) ? "" : r.GetString(3), Body = r.GetString(4) };
                    string ps = r.IsDBNull(2) ? "" : r.GetString(2);
                    foreach (string p in ps.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int sp = p.IndexOf(' ');
                        routine.Params.Add(new KeyValuePair<string, string>(p.Substring(0, sp), p.Substring(sp + 1)));
                    }
                    Routines[routine.Name] = routine;
                }
        }

        /// <summary>The SQL Server type behind a declared SQLite column type, or null.</summary>
        public static string SqlTypeOfDeclared(string declared)
        {
            if (string.IsNullOrEmpty(declared)) return null;
            if (declared.StartsWith("sqlsrv:", StringComparison.OrdinalIgnoreCase)) return declared.Substring(7);
            // An IDENTITY column is stored as INTEGER whatever type it was declared with, so a
            // bigint or smallint IDENTITY column reads back here as int, unlike SQL Server, which
            // keeps the declared type.
            if (declared.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)) return "int";
            return SqlTypes.ClrType(declared) != null ? declared : null;
        }

        public string TypeOfColumn(string table, string column)
        {
            string t;
            if (table != null && QualifiedTypes.TryGetValue(table + "." + column, out t)) return t;
            if (ColumnTypes.TryGetValue(column, out t)) return t;
            return null;
        }
    }
}
