// Stands in for Microsoft SQL Server: rewrites the program's T-SQL into SQLite's dialect, rule by rule
// (each rule is there because a statement of the program uses the T-SQL form it rewrites).
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
    internal sealed class TSqlRewriter
    {
        private readonly Catalog catalog;
        private readonly IDictionary<string, SqlServerStandInParameter> parameters;

        /// <summary>Output column name -> SQL Server type of the last statement's select list.</summary>
        public readonly Dictionary<string, string> Hints = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Source text of the main SELECT's output expressions that have no alias.</summary>
        public readonly HashSet<string> Unnamed = new HashSet<string>();

        /// <summary>Declared types of a function's parameters (kept as @name).</summary>
        private readonly IDictionary<string, string> variables;

        /// <summary>The batch's DECLAREd variables, name -> type (read through sqlsrv_var).</summary>
        public IDictionary<string, string> Variables;

        /// <summary>Whether bare columns and * take their types from the FROM objects (a view's body keeps SQLite's own, see Ddl.CreateView).</summary>
        public bool SourceTypes = true;

        public TSqlRewriter(Catalog catalog, IDictionary<string, SqlServerStandInParameter> parameters, IDictionary<string, string> variables = null)
        {
            this.catalog = catalog;
            this.parameters = parameters;
            this.variables = variables;
        }

        #region token helpers

        internal static int NextSig(List<Tok> L, int i)
        {
            for (int j = i + 1; j < L.Count; j++) if (L[j].Sig) return j;
            return L.Count;
        }

        internal static int SigFrom(List<Tok> L, int i)
        {
            for (int j = Math.Max(0, i); j < L.Count; j++) if (L[j].Sig) return j;
            return L.Count;
        }

        internal static int PrevSig(List<Tok> L, int i)
        {
            for (int j = i - 1; j >= 0; j--) if (L[j].Sig) return j;
            return -1;
        }

        internal static int Match(List<Tok> L, int lp)
        {
            int depth = 0;
            for (int j = lp; j < L.Count; j++)
            {
                if (L[j].K == TK.LP) depth++;
                else if (L[j].K == TK.RP && --depth == 0) return j;
            }
            return L.Count - 1;
        }

        /// <summary>Index of the ( that encloses position i, or -1.</summary>
        private static int OpenOf(List<Tok> L, int i)
        {
            int depth = 0;
            for (int j = i - 1; j >= 0; j--)
            {
                if (L[j].K == TK.RP) depth++;
                else if (L[j].K == TK.LP && depth-- == 0) return j;
            }
            return -1;
        }

        /// <summary>Argument ranges [start, end) between the top-level commas of the group lp..rp.</summary>
        internal static List<int[]> Args(List<Tok> L, int lp, int rp)
        {
            var list = new List<int[]>();
            int depth = 0, start = lp + 1;
            for (int j = lp + 1; j < rp; j++)
            {
                if (L[j].K == TK.LP) depth++;
                else if (L[j].K == TK.RP) depth--;
                else if (L[j].K == TK.Comma && depth == 0) { list.Add(new[] { start, j }); start = j + 1; }
            }
            if (SigFrom(L, start) < rp || list.Count > 0) list.Add(new[] { start, rp });
            return list;
        }

        private static string Compact(List<Tok> L, int s, int e)
        {
            return string.Concat(L.Skip(s).Take(e - s).Where(t => t.Sig).Select(t => t.K == TK.QIdent ? t.T : t.ToString())).ToLowerInvariant();
        }

        private static bool IsWord(Tok t, params string[] words)
        {
            return t.K == TK.Ident && words.Any(w => string.Equals(t.T, w, StringComparison.OrdinalIgnoreCase));
        }

        #endregion

        #region statements

        private static readonly string[] AlwaysStart = { "DECLARE", "EXEC", "EXECUTE", "BACKUP", "RESTORE", "CREATE", "IF" };

        /// <summary>End (exclusive) of the statement that starts at sig token start: T-SQL needs no ; between statements.</summary>
        internal static int StatementEnd(List<Tok> L, int start)
        {
            Tok first = L[start];
            if (first.Is("IF"))
            {
                int j = NextSig(L, start);
                if (j < L.Count && L[j].Is("EXISTS")) j = NextSig(L, j);
                if (j < L.Count && L[j].K == TK.LP) j = Match(L, j) + 1;
                int body = SigFrom(L, j);
                return body >= L.Count ? L.Count : BodyEnd(L, body);
            }
            if (first.Is("BEGIN")) return BlockEnd(L, start);
            string firstWord = first.K == TK.Ident ? first.T.ToUpperInvariant() : "";
            bool sawSet = false;
            int depth = 0;
            for (int i = start + 1; i < L.Count; i++)
            {
                Tok t = L[i];
                if (t.K == TK.LP) { depth++; continue; }
                if (t.K == TK.RP) { depth--; continue; }
                if (depth != 0) continue;
                if (t.K == TK.Semi) return i;
                if (t.K != TK.Ident) continue;
                string w = t.T.ToUpperInvariant();
                if (firstWord == "CREATE") continue;
                int p = PrevSig(L, i);
                string prev = p >= 0 && L[p].K == TK.Ident ? L[p].T.ToUpperInvariant() : (p >= 0 ? L[p].T : "");
                if (prev == "UNION" || prev == "ALL" || prev == "AS" || prev == "(") continue;
                if (AlwaysStart.Contains(w)) return i;
                switch (w)
                {
                    case "SELECT":
                        if (firstWord == "INSERT" || firstWord == "WITH") continue;
                        return i;
                    case "INSERT": case "UPDATE": case "DELETE":
                        if (firstWord == "WITH") continue;
                        return i;
                    case "SET":
                        if (firstWord == "UPDATE" && !sawSet) { sawSet = true; continue; }
                        return i;
                }
            }
            return L.Count;
        }

        private static int BodyEnd(List<Tok> L, int body)
        {
            if (L[body].Is("BEGIN")) return BlockEnd(L, body);
            return StatementEnd(L, body);
        }

        /// <summary>End (exclusive) of BEGIN ... END starting at begin (CASE ... END counted apart).</summary>
        internal static int BlockEnd(List<Tok> L, int begin)
        {
            int depth = 0;
            for (int i = begin; i < L.Count; i++)
            {
                if (L[i].Is("BEGIN") || L[i].Is("CASE")) depth++;
                else if (L[i].Is("END") && --depth == 0) return i + 1;
            }
            return L.Count;
        }

        #endregion

        #region DML

        /// <summary>A T-SQL query or data statement as SQLite SQL.</summary>
        public string RewriteDml(List<Tok> tokens)
        {
            var L = new List<Tok>(tokens);
            StripSchema(L);
            ExpandTableFunctions(L, 0);
            EqualsAliases(L);
            Functions(L);
            ForXmlPath(L);
            Top(L);
            Concat(L, 0, L.Count);
            OrderByOutputNames(L);
            NestedJoins(L);
            InsertDates(L);
            Statement(L);
            Assignments(L);
            Parameters(L);
            CollectHints(L);
            return TSqlTokenizer.Render(L);
        }

        /// <summary>
        /// Only TABLE_NAME, TABLE_SCHEMA and TABLE_TYPE exist here, and TABLE_SCHEMA is always
        /// 'dbo', whereas SQL Server's INFORMATION_SCHEMA.TABLES also has TABLE_CATALOG and reports
        /// each object's own schema.
        /// </summary>
        private const string InformationSchemaTables =
            "(SELECT name AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA, CASE type WHEN 'table' THEN 'BASE TABLE' ELSE 'VIEW' END AS TABLE_TYPE " +
            "FROM sqlite_master WHERE type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_sqlsrv%' ESCAPE '\\')";

        /// <summary>
        /// Only five columns of SQL Server's INFORMATION_SCHEMA.COLUMNS are given here. SQL
        /// Server's view also has TABLE_CATALOG, IS_NULLABLE, CHARACTER_MAXIMUM_LENGTH and others,
        /// so a query reading those finds no such column.
        /// </summary>
        private const string InformationSchemaColumns =
            "(SELECT m.name AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA, p.name AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, " +
            "replace(p.type, 'sqlsrv:', '') AS DATA_TYPE FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
            "WHERE m.type IN ('table','view') AND m.name NOT LIKE 'sqlite%')";

        /// <summary>dbo.x and [dbo].[x] are x; a database prefix db.dbo.x too; INFORMATION_SCHEMA.TABLES / COLUMNS read SQLite's catalog.</summary>
        internal static void StripSchema(List<Tok> L)
        {
            for (int i = 0; i + 2 < L.Count; i++)
            {
                if (L[i].IsName && string.Equals(L[i].T, "INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && L[i + 1].K == TK.Dot && L[i + 2].IsName)
                {
                    string view = L[i + 2].T.ToUpperInvariant();
                    // Only TABLES and COLUMNS are rewritten. Other INFORMATION_SCHEMA views such
                    // as ROUTINES pass through as written, and SQLite has no object by those
                    // names, unlike SQL Server, which provides them.
                    if (view != "TABLES" && view != "COLUMNS") continue;
                    L.RemoveRange(i, 3);
                    L.InsertRange(i, TSqlTokenizer.Tokenize(view == "TABLES" ? InformationSchemaTables : InformationSchemaColumns));
                }
            }
            for (int i = 0; i + 1 < L.Count; i++)
            {
                if (L[i].IsName && string.Equals(L[i].T, "dbo", StringComparison.OrdinalIgnoreCase) && L[i + 1].K == TK.Dot)
                {
                    int from = i;
                    // Whatever name stands before .dbo. is dropped, so db.dbo.x reads the local x
                    // here, where SQL Server would read x in the database named db. Schemas other
                    // than dbo are left in place, and SQLite does not read them as SQL Server
                    // does.
                    if (i >= 2 && L[i - 1].K == TK.Dot && L[i - 2].IsName) from = i - 2;
                    else if (i >= 1 && L[i - 1].K == TK.Dot) from = i - 1;
                    L.RemoveRange(from, i + 2 - from);
                    i = from - 1;
                }
            }
        }

        /// <summary>Inline table functions: fn(args) in FROM becomes (its SELECT with the arguments put in).</summary>
        private void ExpandTableFunctions(List<Tok> L, int level)
        {
            if (catalog == null || level > 20) return;
            for (int i = 0; i < L.Count; i++)
            {
                Routine r;
                if (!L[i].IsName || !catalog.Routines.TryGetValue(L[i].T, out r) || r.Kind != "table") continue;
                int lp = NextSig(L, i);
                if (lp >= L.Count || L[lp].K != TK.LP) continue;
                int rp = Match(L, lp);
                var args = Args(L, lp, rp);
                var body = TSqlTokenizer.Tokenize(r.Body);
                StripSchema(body);
                var expanded = new List<Tok>();
                foreach (Tok t in body)
                {
                    int pi = t.K == TK.Var ? r.Params.FindIndex(p => string.Equals("@" + p.Key, t.T, StringComparison.OrdinalIgnoreCase)) : -1;
                    if (pi >= 0 && pi < args.Count)
                    {
                        expanded.Add(new Tok(TK.LP, "("));
                        expanded.AddRange(L.GetRange(args[pi][0], args[pi][1] - args[pi][0]));
                        expanded.Add(new Tok(TK.RP, ")"));
                    }
                    else expanded.Add(t);
                }
                ExpandTableFunctions(expanded, level + 1);
                expanded.Insert(0, new Tok(TK.LP, "("));
                expanded.Add(new Tok(TK.RP, ")"));
                L.RemoveRange(i, rp - i + 1);
                L.InsertRange(i, expanded);
                i += expanded.Count - 1;
            }
        }

        private static readonly string[] SelectListEnd = { "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "FOR" };

        /// <summary>SELECT name = expression, ... (T-SQL's other way to name an output column) becomes expression AS name.</summary>
        private static void EqualsAliases(List<Tok> L)
        {
            for (int sel = 0; sel < L.Count; sel++)
            {
                if (!L[sel].Is("SELECT")) continue;
                int start = NextSig(L, sel);
                if (start < L.Count && (L[start].Is("DISTINCT") || L[start].Is("ALL"))) start = NextSig(L, start);
                if (start < L.Count && L[start].Is("TOP"))
                {
                    int c = NextSig(L, start);
                    start = c < L.Count && L[c].K == TK.LP ? Match(L, c) + 1 : c + 1;
                }
                int depth = 0;
                for (int j = start; j <= L.Count; j++)
                {
                    bool end = j == L.Count;
                    if (!end)
                    {
                        if (L[j].K == TK.LP) { depth++; continue; }
                        if (L[j].K == TK.RP && --depth >= 0) continue;
                        if (depth > 0) continue;
                        end = depth < 0 || L[j].K == TK.Semi || SelectListEnd.Any(w => L[j].Is(w));
                        if (!end && L[j].K != TK.Comma) continue;
                    }
                    int name = SigFrom(L, start), eq = NextSig(L, name);
                    if (eq < j && (L[name].IsName || L[name].K == TK.Str) && L[eq].K == TK.Op && L[eq].T == "=")
                    {
                        Tok alias = L[name].K == TK.Str ? new Tok(TK.QIdent, L[name].T) : L[name];
                        L.InsertRange(j, new[] { new Tok(TK.Ws, " "), new Tok(TK.Ident, "AS"), new Tok(TK.Ws, " "), alias, new Tok(TK.Ws, " ") });
                        L.RemoveRange(name, eq - name + 1);
                        j += 5 - (eq - name + 1);
                    }
                    if (end) break;
                    start = j + 1;
                }
            }
        }

        private static List<Tok> Toks(string sql) { return TSqlTokenizer.Tokenize(sql); }

        /// <summary>Built-in functions SQLite spells otherwise or lacks, and the database's scalar functions.</summary>
        private void Functions(List<Tok> L)
        {
            for (int i = 0; i < L.Count; i++)
            {
                Tok t = L[i];
                // @@IDENTITY here, and SCOPE_IDENTITY() below, both become last_insert_rowid(),
                // the rowid of the connection's latest insert into any table. SQL Server keeps
                // them apart: @@IDENTITY also counts identity values made by triggers, and after
                // an insert that touched no table with an identity column it gives NULL.
                if (t.K == TK.Var && string.Equals(t.T, "@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                {
                    L.RemoveAt(i);
                    L.InsertRange(i, Toks("last_insert_rowid()"));
                    continue;
                }
                if (!t.IsName) continue;
                int lp = NextSig(L, i);
                if (lp >= L.Count || L[lp].K != TK.LP) continue;
                int rp = Match(L, lp);
                string name = t.T.ToLowerInvariant();
                Routine routine;
                if (catalog != null && catalog.Routines.TryGetValue(t.T, out routine) && routine.Kind == "scalar")
                {
                    L[i] = new Tok(TK.Ident, "sqlsrv_udf");
                    bool hasArgs = NextSig(L, lp) < rp;
                    L.Insert(lp + 1, new Tok(TK.Str, routine.Name));
                    if (hasArgs) L.Insert(lp + 2, new Tok(TK.Comma, ","));
                    continue;
                }
                if (t.K != TK.Ident) continue;
                switch (name)
                {
                    // SQLite's ifnull returns the replacement as it is, whereas SQL Server's
                    // ISNULL converts the replacement to the first argument's type, cutting a
                    // longer string down to that type's length.
                    case "isnull":
                        L[i] = new Tok(TK.Ident, "ifnull");
                        break;
                    // SQLite's datetime() gives local time as text to the whole second, whereas
                    // GETDATE returns a datetime that carries fractions of a second.
                    case "getdate":
                        L.RemoveRange(i, rp - i + 1);
                        L.InsertRange(i, Toks("datetime('now','localtime')"));
                        break;
                    case "left":
                        L[i] = new Tok(TK.Ident, "sqlsrv_left");
                        break;
                    case "dateadd":
                    case "datediff":
                        {
                            int a = NextSig(L, lp);
                            if (a < rp && L[a].K == TK.Ident) L[a] = new Tok(TK.Str, L[a].T.ToLowerInvariant());
                            break;
                        }
                    case "convert":
                        {
                            var args = Args(L, lp, rp);
                            if (args.Count < 2) break;
                            string type = Compact(L, args[0][0], args[0][1]);
                            L.RemoveRange(args[0][0], args[0][1] - args[0][0]);
                            L.Insert(args[0][0], new Tok(TK.Str, type));
                            L[i] = new Tok(TK.Ident, "sqlsrv_convert");
                            break;
                        }
                    case "cast":
                        {
                            int depth = 0, asAt = -1;
                            for (int j = lp + 1; j < rp; j++)
                            {
                                if (L[j].K == TK.LP) depth++;
                                else if (L[j].K == TK.RP) depth--;
                                else if (depth == 0 && L[j].Is("AS")) asAt = j;
                            }
                            if (asAt < 0) break;
                            string type = Compact(L, asAt + 1, rp);
                            L.RemoveRange(asAt, rp - asAt);
                            L.Insert(lp + 1, new Tok(TK.Str, type));
                            L.Insert(lp + 2, new Tok(TK.Comma, ","));
                            L[i] = new Tok(TK.Ident, "sqlsrv_convert");
                            break;
                        }
                    case "ident_current":
                        {
                            var arg = L.GetRange(lp + 1, rp - lp - 1);
                            L.RemoveRange(i, rp - i + 1);
                            // Only a table with a row in sqlite_sequence gives a value; otherwise
                            // the subquery gives NULL. SQL Server's IDENT_CURRENT instead returns
                            // the identity seed for an identity table that has never held a row.
                            var repl = Toks("(SELECT seq FROM sqlite_sequence WHERE name = ");
                            repl.AddRange(arg);
                            repl.Add(new Tok(TK.RP, ")"));
                            L.InsertRange(i, repl);
                            break;
                        }
                    case "scope_identity":
                        L.RemoveRange(i, rp - i + 1);
                        L.InsertRange(i, Toks("last_insert_rowid()"));
                        break;
                }
            }
        }

        /// <summary>(SELECT x FROM ... FOR XML PATH('')) joins the rows' x: group_concat(x, '').</summary>
        private static void ForXmlPath(List<Tok> L)
        {
            for (int i = 0; i < L.Count; i++)
            {
                if (!L[i].Is("FOR")) continue;
                int x = NextSig(L, i);
                if (x >= L.Count || !L[x].Is("XML")) continue;
                int p = NextSig(L, x);
                if (p >= L.Count || !L[p].Is("PATH")) continue;
                int lp = NextSig(L, p);
                // The PATH argument is dropped and the rows are joined with no wrapping and no
                // escaping. SQL Server wraps each row in an element when PATH names one, wraps
                // aliased columns in elements, and writes &, < and > as entities; group_concat
                // does none of this.
                int end = lp < L.Count && L[lp].K == TK.LP ? Match(L, lp) + 1 : p + 1;
                L.RemoveRange(i, end - i);
                int open = OpenOf(L, i);
                int sel = SigFrom(L, open + 1);
                if (open < 0 || sel >= L.Count || !L[sel].Is("SELECT")) continue;
                int close = Match(L, open), from = close, depth = 0;
                for (int j = sel + 1; j < close; j++)
                {
                    if (L[j].K == TK.LP) depth++;
                    else if (L[j].K == TK.RP) depth--;
                    else if (depth == 0 && L[j].Is("FROM")) { from = j; break; }
                }
                L.Insert(from, new Tok(TK.RP, ")"));
                L.Insert(from, new Tok(TK.Str, ""));
                L.Insert(from, new Tok(TK.Comma, ","));
                L.Insert(from, new Tok(TK.Ws, " "));
                int exprStart = sel + 1;
                L.Insert(exprStart, new Tok(TK.LP, "("));
                L.Insert(exprStart, new Tok(TK.Ident, "group_concat"));
                L.Insert(exprStart, new Tok(TK.Ws, " "));
            }
        }

        /// <summary>SELECT TOP n / TOP (n) [PERCENT] becomes LIMIT n at the end of that SELECT.</summary>
        private static void Top(List<Tok> L)
        {
            for (int i = 0; i < L.Count; i++)
            {
                if (!L[i].Is("TOP")) continue;
                int p = PrevSig(L, i);
                if (p < 0 || !(L[p].Is("SELECT") || L[p].Is("DISTINCT") || L[p].Is("ALL"))) continue;
                int c = NextSig(L, i);
                if (c >= L.Count) continue;
                int cEnd = L[c].K == TK.LP ? Match(L, c) + 1 : c + 1;
                var count = L.GetRange(c, cEnd - c);
                int after = cEnd;
                int pc = SigFrom(L, cEnd);
                if (pc < L.Count && L[pc].Is("PERCENT"))
                {
                    // TOP n PERCENT becomes LIMIT -1, which SQLite reads as no limit, so every row
                    // comes back. SQL Server returns only n percent of the rows, rounded up.
                    count = Toks("-1");
                    after = pc + 1;
                }
                L.RemoveRange(i, after - i);
                L.Insert(i, new Tok(TK.Ws, " "));
                int depth = 0, stop = L.Count;
                for (int j = i; j < L.Count; j++)
                {
                    if (L[j].K == TK.LP) depth++;
                    else if (L[j].K == TK.RP && --depth < 0) { stop = j; break; }
                    else if (L[j].K == TK.Semi && depth == 0) { stop = j; break; }
                }
                var limit = new List<Tok> { new Tok(TK.Ws, " "), new Tok(TK.Ident, "LIMIT"), new Tok(TK.Ws, " ") };
                limit.AddRange(count);
                limit.Add(new Tok(TK.Ws, " "));
                L.InsertRange(stop, limit);
            }
        }

        /// <summary>
        /// ORDER BY x where the select list has t.x (no alias): SQL Server takes the output column x, SQLite would find x
        /// ambiguous among the joined tables, so x becomes t.x.
        /// </summary>
        private static void OrderByOutputNames(List<Tok> L)
        {
            for (int sel = 0; sel < L.Count; sel++)
            {
                if (!L[sel].Is("SELECT")) continue;
                var outputs = new Dictionary<string, List<Tok>>(StringComparer.OrdinalIgnoreCase);
                int depth = 0, itemStart = sel + 1, order = -1;
                bool inList = true;
                for (int j = sel + 1; j < L.Count; j++)
                {
                    if (L[j].K == TK.LP) { depth++; continue; }
                    if (L[j].K == TK.RP) { if (--depth < 0) break; continue; }
                    if (depth != 0) continue;
                    if (L[j].K == TK.Semi || L[j].Is("SELECT") || L[j].Is("UNION")) break;
                    if (inList && (L[j].K == TK.Comma || L[j].Is("FROM")))
                    {
                        var item = L.GetRange(itemStart, j - itemStart).Where(t => t.Sig).ToList();
                        if (item.Count == 3 && item[0].IsName && item[1].K == TK.Dot && item[2].IsName && !outputs.ContainsKey(item[2].T))
                            outputs[item[2].T] = item;
                        itemStart = j + 1;
                        if (L[j].Is("FROM")) inList = false;
                    }
                    if (!inList && L[j].Is("ORDER")) { order = j; break; }
                }
                if (order < 0 || outputs.Count == 0) continue;
                depth = 0;
                for (int j = order + 1; j < L.Count; j++)
                {
                    if (L[j].K == TK.LP) { depth++; continue; }
                    if (L[j].K == TK.RP) { if (--depth < 0) break; continue; }
                    if (L[j].K == TK.Semi || L[j].Is("LIMIT")) break;
                    List<Tok> qualified;
                    if (depth == 0 && L[j].IsName && outputs.TryGetValue(L[j].T, out qualified)
                        && (j == 0 || L[j - 1].K != TK.Dot) && (j + 1 >= L.Count || L[j + 1].K != TK.Dot))
                    {
                        L.RemoveAt(j);
                        L.InsertRange(j, qualified);
                        j += qualified.Count - 1;
                    }
                }
            }
        }

        /// <summary>
        /// A LEFT JOIN B LEFT JOIN C ON c1 ON c2 (the ON of B after C's): SQLite needs the inner join bracketed,
        /// A LEFT JOIN (B LEFT JOIN C ON c1) ON c2.
        /// </summary>
        private static void NestedJoins(List<Tok> L)
        {
            var stacks = new Dictionary<int, Stack<int[]>>();
            var wraps = new List<int[]>();
            int depth = 0;
            for (int i = 0; i < L.Count; i++)
            {
                if (L[i].K == TK.LP) { depth++; continue; }
                if (L[i].K == TK.RP) { stacks.Remove(depth); depth--; continue; }
                Stack<int[]> stack;
                if (!stacks.TryGetValue(depth, out stack)) stacks[depth] = stack = new Stack<int[]>();
                if (L[i].Is("JOIN"))
                {
                    int p = PrevSig(L, i);
                    if (p >= 0 && L[p].Is("CROSS")) continue;
                    stack.Push(new[] { SigFrom(L, i + 1), 0 });
                }
                else if (L[i].Is("ON") && stack.Count > 0)
                {
                    int[] join = stack.Pop();
                    if (join[1] == 1) wraps.Add(new[] { join[0], i });
                    if (stack.Count > 0) stack.Peek()[1] = 1;
                }
                else if (L[i].K == TK.Semi || L[i].Is("WHERE") || L[i].Is("SELECT")) stack.Clear();
            }
            var inserts = wraps.Select(w => new KeyValuePair<int, Tok>(w[1], new Tok(TK.RP, ") ")))
                .Concat(wraps.Select(w => new KeyValuePair<int, Tok>(w[0], new Tok(TK.LP, "("))));
            foreach (var ins in inserts.OrderByDescending(x => x.Key)) L.Insert(ins.Key, ins.Value);
        }

        /// <summary>DELETE t WHERE ... lacks FROM in T-SQL.</summary>
        private static void Statement(List<Tok> L)
        {
            int s = SigFrom(L, 0);
            if (s >= L.Count) return;
            int n = NextSig(L, s);
            if (n >= L.Count) return;
            if (L[s].Is("DELETE") && !L[n].Is("FROM")) L.Insert(n, new Tok(TK.Ident, "FROM "));
        }

        /// <summary>Whether the statement's SELECT assigns variables (SELECT @v = x ...) rather than returning rows.</summary>
        public bool Assigns;

        /// <summary>SELECT @v = x, ... FROM ...: each row sets the variable, as SQL Server does.</summary>
        private void Assignments(List<Tok> L)
        {
            Assigns = false;
            if (Variables == null) return;
            int depth = 0;
            for (int i = 0; i < L.Count; i++)
            {
                if (L[i].K == TK.LP) { depth++; continue; }
                if (L[i].K == TK.RP) { depth--; continue; }
                if (depth != 0 || !L[i].Is("SELECT")) continue;
                int v = NextSig(L, i);
                if (v >= L.Count || L[v].K != TK.Var || !Variables.ContainsKey(L[v].T.Substring(1))) continue;
                int eq = NextSig(L, v);
                if (eq >= L.Count || L[eq].K != TK.Op || L[eq].T != "=") continue;
                Assigns = true;
                int itemStart = v;
                int d = 0;
                for (int j = v; j <= L.Count; j++)
                {
                    bool end = j == L.Count;
                    if (!end)
                    {
                        if (L[j].K == TK.LP) { d++; continue; }
                        if (L[j].K == TK.RP) { if (--d < 0) end = true; else continue; }
                    }
                    if (!end && (d != 0 || !(L[j].K == TK.Comma || L[j].Is("FROM") || L[j].Is("WHERE") || L[j].Is("ORDER") || L[j].Is("GROUP") || L[j].K == TK.Semi || L[j].Is("LIMIT")))) continue;
                    int a = SigFrom(L, itemStart);
                    int e2 = NextSig(L, a);
                    if (a < j && L[a].K == TK.Var && e2 < j && L[e2].K == TK.Op && L[e2].T == "=")
                    {
                        string name = L[a].T.Substring(1);
                        L.Insert(j, new Tok(TK.RP, ")"));
                        L.RemoveRange(a, e2 - a + 1);
                        L.InsertRange(a, new[] { new Tok(TK.Ident, "sqlsrv_setvar"), new Tok(TK.LP, "("), new Tok(TK.Str, name), new Tok(TK.Comma, ",") });
                        j += 4 - (e2 - a + 1) + 1;
                    }
                    if (end || L[j].K != TK.Comma) break;
                    itemStart = j + 1;
                }
            }
        }

        /// <summary>T-SQL parameter names match regardless of case; SQLite's do not. DECLAREd variables are read with sqlsrv_var.</summary>
        private void Parameters(List<Tok> L)
        {
            for (int i = 0; i < L.Count; i++)
            {
                if (L[i].K != TK.Var || L[i].T.StartsWith("@@")) continue;
                string name = L[i].T.Substring(1);
                SqlServerStandInParameter p;
                if (Variables != null && Variables.ContainsKey(name))
                {
                    L.RemoveAt(i);
                    L.InsertRange(i, new[] { new Tok(TK.Ident, "sqlsrv_var"), new Tok(TK.LP, "("), new Tok(TK.Str, name), new Tok(TK.RP, ")") });
                    i += 3;
                }
                else if (parameters != null && parameters.TryGetValue(name, out p))
                    L[i] = new Tok(TK.Var, "@" + p.BareName);
            }
        }

        #endregion

        #region string + and types of expressions

        /// <summary>End (exclusive) of the operand that starts at sig token i.</summary>
        private static int AtomEnd(List<Tok> L, int i, int e)
        {
            Tok t = L[i];
            if (t.K == TK.Op && (t.T == "-" || t.T == "+" || t.T == "~"))
            {
                int j = NextSig(L, i);
                return j < e ? AtomEnd(L, j, e) : i + 1;
            }
            if (t.K == TK.LP) return Math.Min(e, Match(L, i) + 1);
            if (t.Is("CASE"))
            {
                int depth = 0;
                for (int j = i; j < e; j++)
                {
                    if (L[j].Is("CASE")) depth++;
                    else if (L[j].Is("END") && --depth == 0) return j + 1;
                }
                return e;
            }
            if (t.IsName)
            {
                int j = NextSig(L, i);
                if (j < e && L[j].K == TK.LP && t.K == TK.Ident) return Math.Min(e, Match(L, j) + 1);
                int end = i + 1;
                while (true)
                {
                    int d = SigFrom(L, end);
                    if (d >= e || L[d].K != TK.Dot) break;
                    int n = NextSig(L, d);
                    if (n >= e || !(L[n].IsName || (L[n].K == TK.Op && L[n].T == "*"))) break;
                    end = n + 1;
                }
                return end;
            }
            return i + 1;
        }

        /// <summary>
        /// Marks each chain a + b + c whose operands include a string as a || b || c (SQLite's join), and makes a datetime
        /// plus a number a DATEADD of days; gives the change in token count.
        /// </summary>
        private int Concat(List<Tok> L, int s, int e)
        {
            int total = 0;
            var seq = new List<int[]>();
            int i = SigFrom(L, s);
            while (i < e)
            {
                int ae = AtomEnd(L, i, e);
                int d = Inner(L, i, ae);
                ae += d; e += d; total += d;
                int j = SigFrom(L, ae);
                if (j < e && L[j].K == TK.Op && L[j].T == "+")
                {
                    var atoms = new List<int[]> { new[] { i, ae } };
                    var plus = new List<int>();
                    while (j < e && L[j].K == TK.Op && L[j].T == "+")
                    {
                        int k = NextSig(L, j);
                        if (k >= e) break;
                        int ke = AtomEnd(L, k, e);
                        d = Inner(L, k, ke);
                        ke += d; e += d; total += d;
                        atoms.Add(new[] { k, ke });
                        plus.Add(j);
                        j = SigFrom(L, ke);
                    }
                    var types = atoms.Select(a => TypeOfAtom(L, a[0], a[1])).ToList();
                    ae = atoms[atoms.Count - 1][1];
                    // A chain is joined as text as soon as any operand types as a string. For
                    // example, 1 + '2' gives '12' here, whereas SQL Server converts '2' to int by
                    // type precedence and gives 3.
                    if (types.Any(SqlTypes.IsString))
                        foreach (int pl in plus) L[pl] = new Tok(TK.Op, "||");
                    else if (types.Any(t => SqlTypes.ClrType(t) == typeof(DateTime)))
                    {
                        // datetime + n adds n days
                        int before = L.Count;
                        DateSum(L, atoms, types);
                        d = L.Count - before;
                        ae += d; e += d; j += d; total += d;
                    }
                }
                seq.Add(new[] { i, ae });
                i = j;
            }
            DateLiterals(L, seq);
            return total;
        }

        /// <summary>a + b + ... with a datetime among them: dateadd('day', n, date) for each number added.</summary>
        private static void DateSum(List<Tok> L, List<int[]> atoms, List<string> types)
        {
            var date = L.GetRange(atoms[0][0], atoms[0][1] - atoms[0][0]);
            bool isDate = SqlTypes.ClrType(types[0]) == typeof(DateTime);
            for (int k = 1; k < atoms.Count; k++)
            {
                var next = L.GetRange(atoms[k][0], atoms[k][1] - atoms[k][0]);
                bool nextDate = SqlTypes.ClrType(types[k]) == typeof(DateTime);
                var sum = new List<Tok>();
                if (isDate || nextDate)
                {
                    sum.AddRange(TSqlTokenizer.Tokenize("dateadd('day', "));
                    sum.AddRange(isDate ? next : date);
                    sum.Add(new Tok(TK.Comma, ","));
                    sum.AddRange(isDate ? date : next);
                    sum.Add(new Tok(TK.RP, ")"));
                }
                else
                {
                    sum.AddRange(date);
                    sum.Add(new Tok(TK.Op, "+"));
                    sum.AddRange(next);
                }
                date = sum;
                isDate = isDate || nextDate;
            }
            int start = atoms[0][0], end = atoms[atoms.Count - 1][1];
            L.RemoveRange(start, end - start);
            L.InsertRange(start, date);
        }

        private static readonly string[] Comparisons = { "=", "<", ">", "<=", ">=", "<>", "!=" };

        /// <summary>
        /// A string literal compared with a datetime (x &gt;= '2024-1-5', x BETWEEN '...' AND '...', SET x = '...') takes the
        /// form datetimes are kept in, so that SQLite's text comparison orders it as SQL Server orders dates.
        /// </summary>
        private void DateLiterals(List<Tok> L, List<int[]> seq)
        {
            for (int k = 1; k + 1 < seq.Count; k++)
            {
                Tok op = L[seq[k][0]];
                if (op.K == TK.Op && Comparisons.Contains(op.T) && seq[k][1] == seq[k][0] + 1)
                {
                    DatePair(L, seq[k - 1], seq[k + 1]);
                    DatePair(L, seq[k + 1], seq[k - 1]);
                }
                else if (op.Is("BETWEEN"))
                {
                    DatePair(L, seq[k - 1], seq[k + 1]);
                    if (k + 3 < seq.Count && L[seq[k + 2][0]].Is("AND")) DatePair(L, seq[k - 1], seq[k + 3]);
                }
            }
        }

        private void DatePair(List<Tok> L, int[] typed, int[] literal)
        {
            if (literal[1] != literal[0] + 1 || L[literal[0]].K != TK.Str) return;
            Tok kept = KeptLiteral(TypeOfAtom(L, typed[0], typed[1]), L[literal[0]].T);
            if (kept != null) L[literal[0]] = kept;
        }

        /// <summary>
        /// A string literal meeting a datetime takes the form datetimes are kept in; one meeting a bit ('True' / 'False')
        /// becomes 1 / 0, as SQL Server converts it.
        /// </summary>
        private static Tok KeptLiteral(string sqlType, string literal)
        {
            Type type = SqlTypes.ClrType(sqlType);
            DateTime d;
            if (type == typeof(DateTime) && SqlTypes.TryParseDate(literal, out d)) return new Tok(TK.Str, SqlTypes.FormatDate(d));
            if (type == typeof(bool) && (literal.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || literal.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)))
                return new Tok(TK.Num, literal.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : "0");
            return null;
        }

        /// <summary>
        /// INSERT INTO t (a, b) VALUES ('2024-1-5', 'True', ...): literals going into datetime / bit columns take the kept form;
        /// INSERT INTO t VALUES / SELECT without a column list names t's columns but its IDENTITY one.
        /// </summary>
        private void InsertDates(List<Tok> L)
        {
            if (catalog == null) return;
            int s = SigFrom(L, 0);
            if (s >= L.Count || !L[s].Is("INSERT")) return;
            int into = NextSig(L, s);
            int t = into < L.Count && L[into].Is("INTO") ? NextSig(L, into) : into;
            if (t >= L.Count || !L[t].IsName) return;
            int lp = NextSig(L, t);
            List<string> identityLess;
            if (lp < L.Count && (L[lp].Is("VALUES") || L[lp].Is("SELECT")) && catalog.InsertColumns.TryGetValue(L[t].T, out identityLess))
            {
                // INSERT INTO t VALUES (...) without a column list: SQL Server fills the columns but the IDENTITY one
                var list = new List<Tok> { new Tok(TK.Ws, " "), new Tok(TK.LP, "(") };
                foreach (string c in identityLess)
                {
                    if (list.Count > 2) list.Add(new Tok(TK.Comma, ","));
                    list.Add(new Tok(TK.QIdent, c));
                }
                list.Add(new Tok(TK.RP, ")"));
                list.Add(new Tok(TK.Ws, " "));
                L.InsertRange(t + 1, list);
                lp = NextSig(L, t);
            }
            if (lp >= L.Count || L[lp].K != TK.LP) return;
            int rp = Match(L, lp);
            var columns = Args(L, lp, rp).Select(a => L[SigFrom(L, a[0])].T).ToList();
            int values = SigFrom(L, rp + 1);
            if (values >= L.Count || !L[values].Is("VALUES")) return;
            int v = NextSig(L, values);
            while (v < L.Count && L[v].K == TK.LP)
            {
                int vr = Match(L, v);
                var args = Args(L, v, vr);
                for (int c = 0; c < args.Count && c < columns.Count; c++)
                {
                    int a = SigFrom(L, args[c][0]);
                    Tok kept = a < args[c][1] && L[a].K == TK.Str && SigFrom(L, a + 1) >= args[c][1] ? KeptLiteral(catalog.TypeOfColumn(L[t].T, columns[c]), L[a].T) : null;
                    if (kept != null) L[a] = kept;
                }
                v = SigFrom(L, vr + 1);
                if (v < L.Count && L[v].K == TK.Comma) v = NextSig(L, v);
            }
        }

        /// <summary>Runs Concat inside the groups of the operand [a, b); gives the change in token count.</summary>
        private int Inner(List<Tok> L, int a, int b)
        {
            if (L[a].Is("CASE")) return Concat(L, a + 1, b - 1);
            int total = 0;
            for (int p = a; p < b; p++)
                if (L[p].K == TK.LP)
                {
                    int m = Match(L, p);
                    int d = Concat(L, p + 1, m);
                    total += d;
                    b += d;
                    p = m + d;
                }
            return total;
        }

        /// <summary>SQL Server type of the expression in [s, e), or null when unknown.</summary>
        internal string TypeOfExpr(List<Tok> L, int s, int e)
        {
            int i = SigFrom(L, s);
            if (i >= e) return null;
            if (L[i].Is("SELECT") || L[i].Is("DISTINCT")) return TypeOfExpr(L, i + 1, FirstItemEnd(L, i + 1, e));
            var types = new List<string>();
            bool join = false, arith = false;
            while (i < e)
            {
                int ae = AtomEnd(L, i, e);
                types.Add(TypeOfAtom(L, i, ae));
                int j = SigFrom(L, ae);
                if (j >= e) break;
                if (L[j].K == TK.Op && L[j].T == "||") join = true;
                else if (L[j].K == TK.Op && (L[j].T == "+" || L[j].T == "-" || L[j].T == "*" || L[j].T == "/" || L[j].T == "%")) arith = true;
                else return types.Count == 1 && !arith && !join ? types[0] : null;
                i = SigFrom(L, j + 1);
            }
            // A chain containing || types as nvarchar even when every part is varchar, whereas SQL
            // Server keeps varchar + varchar as varchar.
            if (join) return "nvarchar";
            if (types.Count == 1) return types[0];
            if (!arith) return null;
            if (types.Any(t => SqlTypes.ClrType(t) == typeof(DateTime))) return "datetime";
            if (types.Any(t => SqlTypes.ClrType(t) == typeof(double))) return "float";
            if (types.Any(t => SqlTypes.ClrType(t) == typeof(decimal))) return "decimal";
            if (types.Any(t => SqlTypes.ClrType(t) == typeof(long))) return "bigint";
            if (types.All(t => t != null && SqlTypes.ClrType(t) == typeof(int))) return "int";
            return null;
        }

        private static int FirstItemEnd(List<Tok> L, int s, int e)
        {
            int depth = 0;
            for (int j = s; j < e; j++)
            {
                if (L[j].K == TK.LP) depth++;
                else if (L[j].K == TK.RP) depth--;
                else if (depth == 0 && (L[j].K == TK.Comma || L[j].Is("FROM") || L[j].Is("AS"))) return j;
            }
            return e;
        }

        private string TypeOfAtom(List<Tok> L, int a, int b)
        {
            Tok t = L[a];
            switch (t.K)
            {
                case TK.Str: return "varchar";
                // A literal with an exponent such as 1e5 types as decimal here, whereas SQL Server
                // reads a literal in scientific notation as float.
                case TK.Num: return t.T.Contains(".") || t.T.Contains("e") || t.T.Contains("E") ? "decimal" : "int";
                case TK.Var:
                    {
                        SqlServerStandInParameter p;
                        string declared;
                        if (parameters != null && parameters.TryGetValue(t.T.Substring(1), out p)) return ParameterType(p);
                        if (variables != null && variables.TryGetValue(t.T.Substring(1), out declared)) return declared;
                        if (Variables != null && Variables.TryGetValue(t.T.Substring(1), out declared)) return declared;
                        return null;
                    }
                case TK.LP: return TypeOfExpr(L, a + 1, Match(L, a));
                case TK.Op:
                    return t.T == "-" || t.T == "+" ? TypeOfAtom(L, SigFrom(L, a + 1), b) : null;
            }
            if (t.Is("CASE"))
            {
                int depth = 0;
                for (int j = a; j < b; j++)
                {
                    if (L[j].Is("CASE")) depth++;
                    else if (L[j].Is("END")) depth--;
                    else if (depth == 1 && (L[j].Is("THEN") || L[j].Is("ELSE")))
                    {
                        int k = NextSig(L, j);
                        if (k >= b) break;
                        string type = TypeOfAtom(L, k, AtomEnd(L, k, b));
                        if (type != null) return type;
                    }
                }
                return null;
            }
            if (!t.IsName || t.Is("NULL")) return null;
            int lp = NextSig(L, a);
            if (t.K == TK.Ident && lp < b && L[lp].K == TK.LP) return TypeOfCall(t.T.ToLowerInvariant(), L, lp, Match(L, lp));
            var parts = new List<string>();
            for (int j = a; j < b; j++) if (L[j].IsName) parts.Add(L[j].T);
            if (catalog == null || parts.Count == 0) return null;
            return catalog.TypeOfColumn(parts.Count > 1 ? parts[parts.Count - 2] : null, parts[parts.Count - 1]);
        }

        private string TypeOfCall(string name, List<Tok> L, int lp, int rp)
        {
            var args = Args(L, lp, rp);
            switch (name)
            {
                case "count": case "len": case "charindex": case "datediff":
                    return "int";
                case "row_number":
                    return "bigint";
                case "last_insert_rowid":
                    return "numeric";
                // SUM takes its argument's type here, whereas SQL Server returns int for sums of
                // tinyint or smallint and a 38-digit decimal for decimal sums.
                case "sum": case "max": case "min":
                    return args.Count > 0 ? TypeOfExpr(L, args[0][0], args[0][1]) : null;
                case "ifnull": case "coalesce":
                    foreach (var arg in args)
                    {
                        string type = TypeOfExpr(L, arg[0], arg[1]);
                        if (type != null) return type;
                    }
                    return null;
                case "sqlsrv_convert":
                    {
                        int s = SigFrom(L, lp + 1);
                        return s < rp && L[s].K == TK.Str ? L[s].T : null;
                    }
                case "sqlsrv_udf":
                    {
                        int s = SigFrom(L, lp + 1);
                        Routine r;
                        return s < rp && L[s].K == TK.Str && catalog != null && catalog.Routines.TryGetValue(L[s].T, out r) ? r.Returns : null;
                    }
                case "ltrim": case "rtrim": case "substring": case "replace": case "stuff": case "group_concat": case "sqlsrv_left":
                case "aggregatestring":
                    return "nvarchar";
                case "sqlsrv_var":
                    {
                        int s = SigFrom(L, lp + 1);
                        string declared;
                        return s < rp && L[s].K == TK.Str && Variables != null && Variables.TryGetValue(L[s].T, out declared) ? declared : null;
                    }
                case "dateadd": case "datetime":
                    return "datetime";
            }
            return null;
        }

        internal static string ParameterType(SqlServerStandInParameter p)
        {
            object v = p.Value;
            if (v == null || v is DBNull)
            {
                switch (p.DbType)
                {
                    case System.Data.DbType.String: case System.Data.DbType.AnsiString: case System.Data.DbType.StringFixedLength:
                    case System.Data.DbType.AnsiStringFixedLength:
                        return "nvarchar";
                }
                return null;
            }
            // A Guid gives nvarchar here, where SqlClient infers uniqueidentifier for such a
            // parameter.
            if (v is string || v is char || v is Guid) return "nvarchar";
            // short and byte give int here, where SqlClient infers smallint and tinyint.
            if (v is int || v is short || v is byte || v is Enum) return "int";
            if (v is long) return "bigint";
            if (v is decimal) return "decimal";
            // A float value gives float here, where SqlClient infers real for a Single parameter.
            if (v is double || v is float) return "float";
            if (v is DateTime) return "datetime";
            if (v is bool) return "bit";
            return null;
        }

        /// <summary>Types of the main SELECT's output columns, for the result columns SQLite gives no declared type.</summary>
        private void CollectHints(List<Tok> L)
        {
            Hints.Clear();
            Unnamed.Clear();
            int depth = 0, sel = -1;
            for (int j = 0; j < L.Count; j++)
            {
                if (L[j].K == TK.LP) depth++;
                else if (L[j].K == TK.RP) depth--;
                else if (depth == 0 && L[j].Is("SELECT")) { sel = j; break; }
            }
            if (sel < 0) return;
            int s = NextSig(L, sel);
            if (s < L.Count && (L[s].Is("DISTINCT") || L[s].Is("ALL"))) s = NextSig(L, s);
            int end = L.Count;
            depth = 0;
            for (int j = s; j < L.Count; j++)
            {
                if (L[j].K == TK.LP) depth++;
                else if (L[j].K == TK.RP) { if (--depth < 0) { end = j; break; } }
                else if (depth == 0 && (L[j].Is("FROM") || L[j].Is("UNION") || L[j].Is("ORDER") || L[j].Is("LIMIT") || L[j].Is("WHERE") || L[j].K == TK.Semi))
                { end = j; break; }
            }
            var items = new List<int[]>();
            var bare = new List<string>();
            bool star = false;
            int start = s;
            depth = 0;
            for (int j = s; j < end; j++)
            {
                if (L[j].K == TK.LP) depth++;
                else if (L[j].K == TK.RP) depth--;
                else if (depth == 0 && L[j].K == TK.Comma) { items.Add(new[] { start, j }); start = j + 1; }
            }
            items.Add(new[] { start, end });
            foreach (var item in items)
            {
                int a = SigFrom(L, item[0]);
                if (a >= item[1]) continue;
                int asAt = -1;
                depth = 0;
                for (int j = a; j < item[1]; j++)
                {
                    if (L[j].K == TK.LP) depth++;
                    else if (L[j].K == TK.RP) depth--;
                    else if (depth == 0 && L[j].Is("AS")) asAt = j;
                }
                string alias = null;
                int exprEnd = item[1];
                if (asAt >= 0)
                {
                    int n = NextSig(L, asAt);
                    if (n < item[1]) alias = L[n].T;
                    exprEnd = asAt;
                }
                else
                {
                    int ae = AtomEnd(L, a, item[1]);
                    int next = SigFrom(L, ae);
                    if (next < item[1] && (L[next].IsName || L[next].K == TK.Str) && SigFrom(L, next + 1) >= item[1])
                    {
                        alias = L[next].T;
                        exprEnd = next;
                    }
                }
                if (alias == null)
                {
                    int last = item[1];
                    while (last > a && !L[last - 1].Sig) last--;
                    if (L[last - 1].K == TK.Op && L[last - 1].T == "*" && (L[a].K == TK.Op || L[a].IsName)) { star = true; continue; }
                    if (AtomEnd(L, a, last) == last && L[a].IsName && !(NextSig(L, a) < last && L[NextSig(L, a)].K == TK.LP)) { bare.Add(L[last - 1].T); continue; }
                    // SQL Server gives an expression without alias no column name
                    alias = TSqlTokenizer.Render(L, a, last);
                    Unnamed.Add(alias);
                }
                string type = TypeOfExpr(L, a, exprEnd);
                if (type != null) Hints[alias] = type;
            }
            SourceHints(L, end, star ? null : bare);
        }

        /// <summary>
        /// Output columns taken as they are from the tables and views after FROM / JOIN (SELECT *, or a bare name) have the
        /// type of that object's column, whatever type another object gives a column of the same name.
        /// </summary>
        /// <param name="names">The bare column names of the select list, or null for all columns (SELECT * / t.*).</param>
        private void SourceHints(List<Tok> L, int from, List<string> names)
        {
            if (!SourceTypes || (names != null && names.Count == 0)) return;
            if (catalog == null || from >= L.Count || !L[from].Is("FROM")) return;
            var sources = new List<string>();
            int depth = 0;
            for (int j = from; j < L.Count; j++)
            {
                if (L[j].K == TK.LP) { depth++; continue; }
                if (L[j].K == TK.RP) { if (--depth < 0) break; continue; }
                if (depth != 0) continue;
                if (L[j].K == TK.Semi || L[j].Is("WHERE") || L[j].Is("GROUP") || L[j].Is("ORDER") || L[j].Is("UNION") || L[j].Is("LIMIT")) break;
                if (!(L[j].Is("FROM") || L[j].Is("JOIN") || L[j].K == TK.Comma)) continue;
                int n = NextSig(L, j);
                if (n < L.Count && L[n].IsName) sources.Add(L[n].T);
            }
            foreach (string source in sources)
            {
                Dictionary<string, string> columns;
                if (!catalog.ObjectTypes.TryGetValue(source, out columns)) continue;
                if (names == null)
                {
                    foreach (var kv in columns)
                        if (!Hints.ContainsKey(kv.Key)) Hints[kv.Key] = kv.Value;
                }
                else
                    foreach (string name in names)
                    {
                        string type;
                        if (!Hints.ContainsKey(name) && columns.TryGetValue(name, out type)) Hints[name] = type;
                    }
            }
        }

        #endregion
    }
}
