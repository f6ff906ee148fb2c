// Stands in for Microsoft SQL Server: its CREATE TABLE / VIEW / FUNCTION forms on SQLite. Columns keep their
// SQL Server type as declared type "sqlsrv:<type>" (SQLite takes the same affinity from it), IDENTITY columns
// become INTEGER PRIMARY KEY AUTOINCREMENT, views keep their computed columns' types and functions are kept in
// the routines table.
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    internal static class Ddl
    {
        private static readonly string[] ColumnConstraintWords = { "IDENTITY", "NOT", "NULL", "PRIMARY" };

        /// <summary>CREATE TABLE t ([c] type NULL, ..., [ID] int IDENTITY(1,1) PRIMARY KEY).</summary>
        public static string CreateTable(List<Tok> S, out string created)
        {
            var L = new List<Tok>(S);
            TSqlRewriter.StripSchema(L);
            int lp = L.FindIndex(t => t.K == TK.LP);
            int rp = TSqlRewriter.Match(L, lp);
            string head = TSqlTokenizer.Render(L, 0, lp).Trim();
            created = L.Take(lp).Last(t => t.Sig).T;
            var columns = new List<string>();
            foreach (var d in TSqlRewriter.Args(L, lp, rp))
            {
                var def = L.GetRange(d[0], d[1] - d[0]).Where(t => t.Sig).ToList();
                if (def.Count == 0) continue;
                string name = def[0].ToString();
                int k = 1;
                while (k < def.Count && !ColumnConstraintWords.Any(w => def[k].Is(w))) k++;
                string type = string.Concat(def.Skip(1).Take(k - 1).Select(t => t.K == TK.QIdent ? t.T : t.ToString())).ToLowerInvariant();
                var rest = def.Skip(k).ToList();
                int id = rest.FindIndex(t => t.Is("IDENTITY"));
                if (id >= 0)
                {
                    // IDENTITY(1,1): SQLite numbers such a column itself; the declared type INTEGER reads back as int
                    int end = id + 1 < rest.Count && rest[id + 1].K == TK.LP ? TSqlRewriter.Match(rest, id + 1) + 1 : id + 1;
                    rest.RemoveRange(id, end - id);
                    int pk = rest.FindIndex(t => t.Is("PRIMARY"));
                    if (pk >= 0) rest.RemoveRange(pk, Math.Min(2, rest.Count - pk));
                    // The IDENTITY column becomes the table's primary key even where no key was
                    // declared; in SQL Server IDENTITY makes no key.
                    columns.Add(name + " INTEGER PRIMARY KEY AUTOINCREMENT " + Join(rest));
                    continue;
                }
                columns.Add(name + " \"sqlsrv:" + type + "\"" + (SqlTypes.IsString(type) ? " COLLATE sqlsrv_ci " : " ") + Join(rest));
            }
            return head + " (\n  " + string.Join(",\n  ", columns) + "\n)";
        }

        private static string Join(List<Tok> tokens)
        {
            return string.Join(" ", tokens.Select(t => t.ToString()));
        }

        public static string CreateView(Executor e, List<Tok> S, out string created)
        {
            var L = new List<Tok>(S);
            TSqlRewriter.StripSchema(L);
            int asAt = -1, depth = 0;
            for (int i = 0; i < L.Count; i++)
            {
                if (L[i].K == TK.LP) depth++;
                else if (L[i].K == TK.RP) depth--;
                else if (depth == 0 && L[i].Is("AS")) { asAt = i; break; }
            }
            var head = L.GetRange(0, asAt);
            int lp = head.FindIndex(t => t.K == TK.LP);
            created = head.Take(lp < 0 ? head.Count : lp).Last(t => t.Sig).T;
            var rewriter = new TSqlRewriter(e.Conn.Catalog, null) { SourceTypes = false };
            string body = rewriter.RewriteDml(L.GetRange(asAt + 1, L.Count - asAt - 1));
            // the types the select list's expressions have in SQL Server, for the view's computed columns
            using (var cmd = new SqliteCommand("DELETE FROM " + Catalog.ViewColumnTable + " WHERE view = @v", e.Conn.Inner))
            {
                if (e.Conn.CurrentTransaction != null) cmd.Transaction = e.Conn.CurrentTransaction.Inner;
                cmd.Parameters.Add(new SqliteParameter("@v", created));
                cmd.ExecuteNonQuery();
            }
            foreach (var hint in rewriter.Hints)
                using (var cmd = new SqliteCommand("INSERT INTO " + Catalog.ViewColumnTable + "(view, col, type) VALUES (@v, @c, @t)", e.Conn.Inner))
                {
                    if (e.Conn.CurrentTransaction != null) cmd.Transaction = e.Conn.CurrentTransaction.Inner;
                    cmd.Parameters.Add(new SqliteParameter("@v", created));
                    cmd.Parameters.Add(new SqliteParameter("@c", hint.Key));
                    cmd.Parameters.Add(new SqliteParameter("@t", hint.Value));
                    cmd.ExecuteNonQuery();
                }
            return TSqlTokenizer.Render(head).Trim() + " AS " + body;
        }

        /// <summary>
        /// CREATE FUNCTION name(@a type, ...) RETURNS type AS BEGIN RETURN (expr) END, or
        /// CREATE FUNCTION name(@a type) RETURNS TABLE AS RETURN (SELECT ...): kept in the routines table.
        /// </summary>
        public static string CreateFunction(Executor e, List<Tok> S)
        {
            var L = new List<Tok>(S);
            TSqlRewriter.StripSchema(L);
            int lp = L.FindIndex(t => t.K == TK.LP);
            string name = L.Take(lp).Last(t => t.Sig).T;
            int rp = TSqlRewriter.Match(L, lp);
            var ps = new List<string>();
            foreach (var a in TSqlRewriter.Args(L, lp, rp))
            {
                var arg = L.GetRange(a[0], a[1] - a[0]).Where(t => t.Sig).ToList();
                int eq = arg.FindIndex(t => t.K == TK.Op && t.T == "=");
                // A parameter's default (= x) is dropped, unlike SQL Server, where DEFAULT in a
                // call gives that value.
                if (eq >= 0) arg.RemoveRange(eq, arg.Count - eq);
                string type = string.Concat(arg.Skip(1).Where(t => !t.Is("AS")).Select(t => t.ToString())).ToLowerInvariant();
                ps.Add(arg[0].T.TrimStart('@') + " " + type);
            }
            int returns = L.FindIndex(rp, t => t.Is("RETURNS"));
            int i = TSqlRewriter.NextSig(L, returns);
            int j = i;
            while (j < L.Count && !L[j].Is("AS") && !L[j].Is("BEGIN") && !L[j].Is("WITH") && !L[j].Is("RETURN")) j++;
            string returnType = string.Concat(L.Skip(i).Take(j - i).Where(t => t.Sig).Select(t => t.ToString())).ToLowerInvariant();
            bool table = returnType == "table";
            int ret = L.FindIndex(j, t => t.Is("RETURN"));
            // Only the text from the first RETURN up to END is kept, so DECLARE or SET statements
            // ahead of RETURN in a BEGIN...END body are lost, while SQL Server runs them.
            int b = TSqlRewriter.NextSig(L, ret);
            int end = L.Count;
            if (!table)
            {
                int begin = L.FindIndex(j, t => t.Is("BEGIN"));
                if (begin >= 0) end = TSqlRewriter.BlockEnd(L, begin) - 1;
            }
            else if (b < L.Count && L[b].K == TK.LP)
            {
                end = TSqlRewriter.Match(L, b);
                b = b + 1;
            }
            while (end > b && (!L[end - 1].Sig || L[end - 1].K == TK.Semi)) end--;
            string body = TSqlTokenizer.Render(L, b, end).Trim();
            // A function of an existing name is replaced without error, unlike SQL Server, whose
            // CREATE FUNCTION fails when the name is taken.
            using (var cmd = new SqliteCommand("INSERT OR REPLACE INTO " + Catalog.RoutineTable + "(name, kind, params, returns, body) VALUES (@n, @k, @p, @r, @b)", e.Conn.Inner))
            {
                if (e.Conn.CurrentTransaction != null) cmd.Transaction = e.Conn.CurrentTransaction.Inner;
                cmd.Parameters.Add(new SqliteParameter("@n", name));
                cmd.Parameters.Add(new SqliteParameter("@k", table ? "table" : "scalar"));
                cmd.Parameters.Add(new SqliteParameter("@p", string.Join("\n", ps)));
                cmd.Parameters.Add(new SqliteParameter("@r", returnType));
                cmd.Parameters.Add(new SqliteParameter("@b", body));
                cmd.ExecuteNonQuery();
            }
            return name;
        }
    }
}
