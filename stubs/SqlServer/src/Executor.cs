// Stands in for Microsoft SQL Server: runs a T-SQL batch statement by statement on the SQLite file, after
// rewriting each into SQLite's dialect; DDL keeps SQL Server's declared types, and the statements SQLite has
// no form for (EXEC sp_rename / procedures / EXEC(text), BACKUP/RESTORE DATABASE, IF EXISTS, DECLARE/SET) are done here.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInException : DbException
    {
        public SqlServerStandInException(string message, Exception inner) : base(message, inner) { }
    }

    internal sealed class Executor
    {
        public readonly SqlServerStandInConnection Conn;
        public readonly List<SqlServerStandInParameter> Params;
        public readonly Dictionary<string, SqlServerStandInParameter> ParamMap = new Dictionary<string, SqlServerStandInParameter>(StringComparer.OrdinalIgnoreCase);
        public readonly List<ResultSet> Results = new List<ResultSet>();
        public int RecordsAffected = -1;

        /// <summary>The batch's DECLAREd variables: declared type and value (as stored).</summary>
        public readonly Dictionary<string, string> VariableTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, object> variableValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object GetVariable(string name)
        {
            object v;
            return variableValues.TryGetValue(name, out v) ? v : DBNull.Value;
        }

        public object SetVariable(string name, object value)
        {
            string type;
            VariableTypes.TryGetValue(name, out type);
            if (value == null || value is DBNull) value = DBNull.Value;
            else if (SqlTypes.IsString(type)) value = (string)SqlTypes.ToClr(typeof(string), value);
            else if (type != null) value = SqlTypes.ConvertValue(type, value, null);
            variableValues[name] = value;
            return value;
        }

        private TSqlRewriter Rewriter()
        {
            return new TSqlRewriter(Conn.Catalog, ParamMap) { Variables = VariableTypes };
        }

        /// <summary>The value of a T-SQL expression (with the batch's variables and parameters).</summary>
        private object Evaluate(List<Tok> expression)
        {
            var tokens = TSqlTokenizer.Tokenize("SELECT ");
            tokens.AddRange(expression);
            var probe = new List<ResultSet>();
            RunSqlite(Rewriter().RewriteDml(tokens), null, null, null, probe);
            return probe.Count > 0 && probe[0].Rows.Count > 0 ? probe[0].Rows[0][0] : DBNull.Value;
        }

        /// <summary>DECLARE @a type [= x], @b type ...</summary>
        private void Declare(List<Tok> S)
        {
            var L = new List<Tok>(S);
            L.Insert(TSqlRewriter.NextSig(L, 0), new Tok(TK.LP, "("));
            L.Add(new Tok(TK.RP, ")"));
            int lp = L.FindIndex(t => t.K == TK.LP);
            foreach (var a in TSqlRewriter.Args(L, lp, L.Count - 1))
            {
                var item = L.GetRange(a[0], a[1] - a[0]);
                int v = TSqlRewriter.SigFrom(item, 0);
                if (v >= item.Count || item[v].K != TK.Var) continue; // cursors (DECLARE c CURSOR ...) have no value here
                int eq = item.FindIndex(t => t.K == TK.Op && t.T == "=");
                int typeEnd = eq < 0 ? item.Count : eq;
                string type = string.Concat(item.Skip(v + 1).Take(typeEnd - v - 1).Where(t => t.Sig && !t.Is("AS")).Select(t => t.ToString())).ToLowerInvariant();
                string name = item[v].T.Substring(1);
                VariableTypes[name] = type;
                variableValues[name] = DBNull.Value;
                if (eq >= 0) SetVariable(name, Evaluate(item.GetRange(eq + 1, item.Count - eq - 1)));
            }
        }

        public Executor(SqlServerStandInConnection conn, List<SqlServerStandInParameter> parameters)
        {
            Conn = conn;
            Params = parameters;
            foreach (var p in parameters) ParamMap[p.BareName] = p;
        }

        public void ExecuteBatch(string text)
        {
            ExecuteBatch(TSqlTokenizer.Tokenize(text));
        }

        private void ExecuteBatch(List<Tok> L)
        {
            int i = TSqlRewriter.SigFrom(L, 0);
            while (i < L.Count)
            {
                if (L[i].K == TK.Semi) { i = TSqlRewriter.SigFrom(L, i + 1); continue; }
                int e = TSqlRewriter.StatementEnd(L, i);
                ExecuteStatement(L.GetRange(i, e - i));
                i = TSqlRewriter.SigFrom(L, e);
            }
        }

        private static string Word(List<Tok> S, int i) { return i < S.Count && S[i].K == TK.Ident ? S[i].T.ToUpperInvariant() : ""; }

        private void ExecuteStatement(List<Tok> S)
        {
            int n1 = TSqlRewriter.NextSig(S, 0);
            string w0 = Word(S, 0), w1 = Word(S, n1);
            switch (w0)
            {
                case "CREATE":
                    {
                        string created;
                        // Only TABLE, VIEW and FUNCTION are made here; CREATE PROCEDURE, INDEX or
                        // TRIGGER throws NotSupportedException, while SQL Server accepts them.
                        if (w1 == "TABLE") RunSqlite(Ddl.CreateTable(S, out created), null);
                        else if (w1 == "VIEW") RunSqlite(Ddl.CreateView(this, S, out created), null);
                        else if (w1 == "FUNCTION") created = Ddl.CreateFunction(this, S);
                        else throw new NotSupportedException("SqlServerStandIn: CREATE " + w1 + " is not supported.");
                        Catalog.Invalidate(Conn, created);
                        return;
                    }
                case "EXEC":
                case "EXECUTE":
                    Exec(S, n1);
                    return;
                case "BACKUP":
                    Backup(S);
                    return;
                case "RESTORE":
                    Restore(S);
                    return;
                case "IF":
                    If(S);
                    return;
                case "BEGIN":
                    ExecuteBatch(S.GetRange(n1, S.Count - n1 - 1));
                    return;
                case "SET":
                    {
                        int eq = TSqlRewriter.NextSig(S, n1);
                        string name = S[n1].T.Substring(1);
                        // Only SET @var = expression of a DECLAREd variable is taken; session
                        // options such as SET NOCOUNT ON throw here, where SQL Server accepts
                        // them.
                        if (S[n1].K != TK.Var || !VariableTypes.ContainsKey(name) || eq >= S.Count || S[eq].T != "=")
                            throw new NotSupportedException("SqlServerStandIn: SET of an undeclared variable: " + TSqlTokenizer.Render(S));
                        SetVariable(name, Evaluate(S.GetRange(eq + 1, S.Count - eq - 1)));
                        return;
                    }
                case "DECLARE":
                    Declare(S);
                    return;
            }
            var rewriter = Rewriter();
            string sql = rewriter.RewriteDml(S);
            RunSqlite(sql, rewriter.Hints, null, rewriter.Unnamed, rewriter.Assigns ? new List<ResultSet>() : null);
        }

        /// <summary>Runs SQLite SQL with the command's parameters, keeping any result sets.</summary>
        public void RunSqlite(string sql, IDictionary<string, string> hints, IDictionary<string, object> extra = null, ICollection<string> unnamed = null,
            List<ResultSet> results = null)
        {
            SqlServerStandInConnection previous = SqlFunctions.Current;
            Executor previousBatch = SqlFunctions.CurrentBatch;
            SqlFunctions.Current = Conn;
            SqlFunctions.CurrentBatch = this;
            if (results == null) results = Results;
            try
            {
                using (var cmd = new SqliteCommand(sql, Conn.Inner))
                {
                    if (Conn.CurrentTransaction != null) cmd.Transaction = Conn.CurrentTransaction.Inner;
                    foreach (var p in Params)
                        if (Regex.IsMatch(sql, "@" + Regex.Escape(p.BareName) + "(?![\\w@#$])"))
                            cmd.Parameters.Add(new SqliteParameter("@" + p.BareName, SqlTypes.ToStorage(p.Value)));
                    if (extra != null)
                        foreach (var kv in extra) cmd.Parameters.Add(new SqliteParameter("@" + kv.Key, SqlTypes.ToStorage(kv.Value)));
                    using (SqliteDataReader r = cmd.ExecuteReader())
                    {
                        do
                        {
                            if (r.FieldCount == 0) continue;
                            var set = new ResultSet { Names = new string[r.FieldCount] };
                            var declared = new string[r.FieldCount];
                            for (int i = 0; i < r.FieldCount; i++)
                            {
                                set.Names[i] = r.GetName(i);
                                declared[i] = r.GetDataTypeName(i);
                            }
                            while (r.Read())
                            {
                                var row = new object[r.FieldCount];
                                for (int i = 0; i < row.Length; i++) row[i] = r.GetValue(i);
                                set.Rows.Add(row);
                            }
                            set.Settle(declared, hints, unnamed, Conn.Catalog);
                            results.Add(set);
                        } while (r.NextResult());
                        if (r.RecordsAffected >= 0) RecordsAffected = Math.Max(0, RecordsAffected) + r.RecordsAffected;
                    }
                }
            }
            catch (SqliteException e)
            {
                throw new SqlServerStandInException(e.Message.Replace("SQLite error\r\n", "").Replace("SQLite error\n", "") + " [SQLite: " + sql + "]", e);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is NotSupportedException)
            {
                // a conversion that fails inside a function: SQL Server reports it as an error of the statement
                throw new SqlServerStandInException(e.Message + " [SQLite: " + sql + "]", e);
            }
            finally
            {
                SqlFunctions.Current = previous;
                SqlFunctions.CurrentBatch = previousBatch;
            }
        }

        /// <summary>A literal or @parameter as a value.</summary>
        private object Value(Tok t)
        {
            if (t.K == TK.Str) return t.T;
            if (t.K == TK.Num) return t.T;
            SqlServerStandInParameter p;
            if (t.K == TK.Var && ParamMap.TryGetValue(t.T.Substring(1), out p)) return p.Value;
            if (t.IsName) return t.T;
            throw new NotSupportedException("SqlServerStandIn: expected a value, found " + t);
        }

        private void Exec(List<Tok> S, int n1)
        {
            if (n1 >= S.Count) return;
            if (S[n1].K == TK.LP)
            {
                int rp = TSqlRewriter.Match(S, n1);
                int a = TSqlRewriter.NextSig(S, n1);
                // EXEC ('...' + @v ...): the text the expression makes, run as a batch with the same variables
                object text = Evaluate(S.GetRange(n1 + 1, rp - n1 - 1));
                if (!(text is DBNull)) ExecuteBatch(Convert.ToString(text));
                return;
            }
            var nameToks = new List<Tok>();
            int i = n1;
            for (; i < S.Count && (S[i].IsName || S[i].K == TK.Dot); i++) nameToks.Add(S[i]);
            TSqlRewriter.StripSchema(nameToks);
            string name = string.Concat(nameToks.Select(t => t.T));
            var args = new List<Tok>();
            for (; i < S.Count; i++) if (S[i].Sig && S[i].K != TK.Comma) args.Add(S[i]);
            // Only the first two arguments are read, so a column rename such as 't.c', 'd',
            // 'COLUMN' is taken as renaming a table named t.c, where SQL Server renames the
            // column.
            if (name.Equals("sp_rename", StringComparison.OrdinalIgnoreCase))
            {
                string from = Convert.ToString(Value(args[0])), to = Convert.ToString(Value(args[1]));
                var view = new List<ResultSet>();
                RunSqlite("SELECT sql FROM sqlite_master WHERE type = 'view' AND name = @__from COLLATE NOCASE", null,
                    new Dictionary<string, object> { { "__from", from } }, null, view);
                if (view.Count > 0 && view[0].Rows.Count > 0)
                    RenameView(from, to, Convert.ToString(view[0].Rows[0][0]));
                else
                    RunSqlite("ALTER TABLE \"" + from.Replace("\"", "\"\"") + "\" RENAME TO \"" + to.Replace("\"", "\"\"") + "\"", null);
                Catalog.Invalidate(Conn);
                return;
            }
            Procedures.Run(this, name);
        }

        /// <summary>sp_rename of a view: SQLite renames no view, so it is made again under the new name with the same body.</summary>
        private void RenameView(string from, string to, string createSql)
        {
            var L = TSqlTokenizer.Tokenize(createSql);
            int name = TSqlRewriter.NextSig(L, L.FindIndex(t => t.Is("VIEW")));
            L[name] = new Tok(TK.QIdent, to);
            RunSqlite("DROP VIEW \"" + from.Replace("\"", "\"\"") + "\"", null);
            RunSqlite(TSqlTokenizer.Render(L), null);
            RunSqlite("UPDATE " + Catalog.ViewColumnTable + " SET view = @__to WHERE view = @__from", null,
                new Dictionary<string, object> { { "__from", from }, { "__to", to } });
        }

        /// <summary>The database a BACKUP / RESTORE DATABASE x names, and the path after DISK =.</summary>
        private void DatabaseAndDisk(List<Tok> S, out string database, out string path)
        {
            int db = S.FindIndex(t => t.Is("DATABASE"));
            database = Convert.ToString(Value(S[TSqlRewriter.NextSig(S, db)]));
            int eq = S.FindIndex(t => t.K == TK.Op && t.T == "=");
            path = Convert.ToString(Value(S[TSqlRewriter.NextSig(S, eq)]));
        }

        /// <summary>Runs work on the named database: this connection when it is that database, else a connection of its own.</summary>
        private void OnDatabase(string database, Action<Executor> work)
        {
            if (string.Equals(database, Conn.Database, StringComparison.OrdinalIgnoreCase)) { work(this); return; }
            var builder = new DbConnectionStringBuilder { ConnectionString = Conn.ConnectionString };
            builder["Initial Catalog"] = database;
            using (var other = new SqlServerStandInConnection(builder.ConnectionString))
            {
                other.Open();
                work(new Executor(other, new List<SqlServerStandInParameter>()));
            }
        }

        /// <summary>BACKUP DATABASE x TO DISK = path: a copy of x's SQLite file at path.</summary>
        private void Backup(List<Tok> S)
        {
            string database, path;
            DatabaseAndDisk(S, out database, out path);
            // An existing file is replaced, unlike SQL Server, whose BACKUP by default appends a
            // new backup set to the media; WITH options are ignored and the file written is a
            // SQLite database, not a SQL Server backup.
            if (File.Exists(path)) File.Delete(path);
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            OnDatabase(database, e => e.RunSqlite("VACUUM INTO @__path", null, new Dictionary<string, object> { { "__path", path } }));
        }

        /// <summary>RESTORE DATABASE x FROM DISK = path: every table of x gets its rows back from the copy at path.</summary>
        private void Restore(List<Tok> S)
        {
            string database, path;
            DatabaseAndDisk(S, out database, out path);
            if (!File.Exists(path)) throw new SqlServerStandInException("Cannot open backup device '" + path + "'.", null);
            // Only rows come back, into tables that already exist under the same names; the schema
            // and views stay as they are, unlike SQL Server, whose RESTORE replaces the whole
            // database.
            OnDatabase(database, e => e.RestoreFrom(path));
        }

        private void RestoreFrom(string path)
        {
            RunSqlite("ATTACH DATABASE @__path AS bak", null, new Dictionary<string, object> { { "__path", path } });
            try
            {
                var tables = new List<string>();
                using (var cmd = new SqliteCommand("SELECT name FROM bak.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite%'", Conn.Inner))
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) tables.Add(r.GetString(0));
                RunSqlite("BEGIN", null);
                foreach (string t in tables)
                {
                    string q = "\"" + t.Replace("\"", "\"\"") + "\"";
                    RunSqlite("DELETE FROM main." + q, null);
                    RunSqlite("INSERT INTO main." + q + " SELECT * FROM bak." + q, null);
                }
                RunSqlite("DELETE FROM main.sqlite_sequence", null);
                RunSqlite("INSERT INTO main.sqlite_sequence SELECT * FROM bak.sqlite_sequence", null);
                RunSqlite("COMMIT", null);
            }
            finally
            {
                RunSqlite("DETACH DATABASE bak", null);
            }
            Catalog.Invalidate(Conn);
        }

        /// <summary>IF EXISTS (query) statement-or-BEGIN...END.</summary>
        private void If(List<Tok> S)
        {
            int i = TSqlRewriter.NextSig(S, 0);
            // IF NOT EXISTS and other conditions such as IF @n > 0 throw here, while SQL Server
            // accepts any boolean condition.
            if (!S[i].Is("EXISTS")) throw new NotSupportedException("SqlServerStandIn: only IF EXISTS (...) is supported: " + TSqlTokenizer.Render(S));
            int lp = TSqlRewriter.NextSig(S, i), rp = TSqlRewriter.Match(S, lp);
            var query = S.GetRange(lp + 1, rp - lp - 1);
            bool exists;
            // So any IF EXISTS over sys views, such as sys.tables or sys.objects, is false and
            // skips its body even when the object exists, whereas SQL Server evaluates the query.
            if (query.Any(t => t.IsName && t.T.Equals("sys", StringComparison.OrdinalIgnoreCase)))
                exists = false; // SQL Server's process and system views: no other session holds a SQLite file here
            else
            {
                var probe = new List<ResultSet>();
                RunSqlite("SELECT EXISTS(" + Rewriter().RewriteDml(query) + ")", null, null, null, probe);
                exists = Convert.ToInt64(probe[0].Rows[0][0]) != 0;
            }
            int body = TSqlRewriter.SigFrom(S, rp + 1);
            if (exists && body < S.Count) ExecuteBatch(S.GetRange(body, S.Count - body));
        }
    }
}
