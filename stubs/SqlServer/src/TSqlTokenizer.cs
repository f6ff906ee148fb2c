// Stands in for Microsoft SQL Server: splits T-SQL text into tokens for the rewriter that runs it on SQLite.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn
{
    internal enum TK { Ws, Comment, Str, Ident, QIdent, Num, Var, Op, LP, RP, Comma, Semi, Dot }

    internal sealed class Tok
    {
        public TK K;
        public string T;

        public Tok(TK k, string t) { K = k; T = t; }

        /// <summary>A plain identifier or keyword equal to the given word (ignoring case).</summary>
        public bool Is(string word) { return K == TK.Ident && string.Equals(T, word, StringComparison.OrdinalIgnoreCase); }

        public bool IsName { get { return K == TK.Ident || K == TK.QIdent; } }

        public bool Sig { get { return K != TK.Ws && K != TK.Comment; } }

        public override string ToString()
        {
            switch (K)
            {
                case TK.Str: return "'" + T.Replace("'", "''") + "'";
                case TK.QIdent: return "\"" + T.Replace("\"", "\"\"") + "\"";
                case TK.Comment: return T.StartsWith("--") ? T + "\n" : T;
                default: return T;
            }
        }
    }

    internal static class TSqlTokenizer
    {
        public static List<Tok> Tokenize(string s)
        {
            var list = new List<Tok>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(s[i])) i++;
                    list.Add(new Tok(TK.Ws, s.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < n && s[i + 1] == '-')
                {
                    while (i < n && s[i] != '\n' && s[i] != '\r') i++;
                    list.Add(new Tok(TK.Comment, s.Substring(start, i - start)));
                }
                else if (c == '/' && i + 1 < n && s[i + 1] == '*')
                {
                    int end = s.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    list.Add(new Tok(TK.Comment, s.Substring(start, i - start)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\''))
                {
                    // The N prefix is dropped here, so N'x' gives the same token as 'x', unlike
                    // SQL Server, where it marks a Unicode literal.
                    if (c != '\'') i++;
                    i++;
                    var sb = new StringBuilder();
                    while (i < n)
                    {
                        if (s[i] == '\'')
                        {
                            if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++;
                            break;
                        }
                        sb.Append(s[i++]);
                    }
                    list.Add(new Tok(TK.Str, sb.ToString()));
                }
                else if (c == '[')
                {
                    // A bracketed name ends at the first ] in this stub, unlike SQL Server, where
                    // ]] inside brackets stands for one ] and the name goes on.
                    int end = s.IndexOf(']', i + 1);
                    if (end < 0) end = n;
                    list.Add(new Tok(TK.QIdent, s.Substring(i + 1, end - i - 1)));
                    i = Math.Min(n, end + 1);
                }
                else if (c == '"')
                {
                    // A doubled "" ends the name here, unlike SQL Server, which reads it as one
                    // quote inside the name.
                    int end = s.IndexOf('"', i + 1);
                    if (end < 0) end = n;
                    list.Add(new Tok(TK.QIdent, s.Substring(i + 1, end - i - 1)));
                    i = Math.Min(n, end + 1);
                }
                else if (c == '@' || c == '#')
                {
                    i++;
                    while (i < n && (s[i] == '@' || s[i] == '#')) i++;
                    while (i < n && IsIdentChar(s[i])) i++;
                    list.Add(new Tok(c == '@' ? TK.Var : TK.QIdent, s.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
                {
                    while (i < n && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                    if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || s[i + 1] == '-' || s[i + 1] == '+'))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(s[i])) i++;
                    }
                    list.Add(new Tok(TK.Num, s.Substring(start, i - start)));
                }
                else if (IsIdentStart(c))
                {
                    while (i < n && IsIdentChar(s[i])) i++;
                    list.Add(new Tok(TK.Ident, s.Substring(start, i - start)));
                }
                else if (c == '(') { list.Add(new Tok(TK.LP, "(")); i++; }
                else if (c == ')') { list.Add(new Tok(TK.RP, ")")); i++; }
                else if (c == ',') { list.Add(new Tok(TK.Comma, ",")); i++; }
                else if (c == ';') { list.Add(new Tok(TK.Semi, ";")); i++; }
                else if (c == '.') { list.Add(new Tok(TK.Dot, ".")); i++; }
                else
                {
                    i++;
                    if (i < n && (s.Substring(start, 2) == "<=" || s.Substring(start, 2) == ">=" || s.Substring(start, 2) == "<>"
                        || s.Substring(start, 2) == "!=" || s.Substring(start, 2) == "||")) i++;
                    list.Add(new Tok(TK.Op, s.Substring(start, i - start)));
                }
            }
            return list;
        }

        private static bool IsIdentStart(char c) { return char.IsLetter(c) || c == '_' || c > 127; }
        private static bool IsIdentChar(char c) { return char.IsLetterOrDigit(c) || c == '_' || c == '$' || c > 127; }

        public static string Render(List<Tok> toks, int start = 0, int end = -1)
        {
            if (end < 0) end = toks.Count;
            var sb = new StringBuilder();
            for (int i = start; i < end; i++)
            {
                // T-SQL reads 1=1and / 1GROUP as a number and a word; SQLite needs them apart
                if (i > start && toks[i - 1].K == TK.Num && (toks[i].K == TK.Ident || toks[i].K == TK.Num)) sb.Append(' ');
                sb.Append(toks[i].ToString());
            }
            return sb.ToString();
        }
    }
}
