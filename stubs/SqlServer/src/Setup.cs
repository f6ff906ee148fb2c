// Stands in for Microsoft SQL Server's setup tools (sqlcmd -i): runs T-SQL scripts, batches separated by
// lines holding only GO, into a database of the stand-in (creating its SQLite file).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    public static class Setup
    {
        /// <summary>mono SqlServerStandIn.exe &lt;database name&gt; &lt;script.sql&gt; [more scripts]</summary>
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: mono SqlServerStandIn.exe <database name> <script.sql> [more scripts]");
                return 2;
            }
            try
            {
                for (int i = 1; i < args.Length; i++)
                {
                    RunScript(args[0], args[i]);
                    Console.WriteLine("ran " + args[i] + " into " + SqlServerStandInConnection.DatabaseFile(args[0]));
                }
                return 0;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        /// <summary>Runs the T-SQL script at scriptPath into the database (its batches in one transaction).</summary>
        public static void RunScript(string databaseName, string scriptPath)
        {
            string text = File.ReadAllText(scriptPath, Encoding.UTF8);
            using (var conn = new SqlServerStandInConnection("Data Source=127.0.0.1;Initial Catalog=" + databaseName))
            {
                conn.Open();
                using (var tran = conn.BeginTransaction())
                {
                    int line = 1;
                    foreach (string batch in Batches(text))
                    {
                        if (batch.Trim().Length > 0)
                        {
                            try
                            {
                                using (var cmd = conn.CreateCommand())
                                {
                                    cmd.Transaction = tran;
                                    cmd.CommandText = batch;
                                    cmd.ExecuteNonQuery();
                                }
                            }
                            catch (Exception e)
                            {
                                throw new InvalidOperationException(scriptPath + ": batch at line " + line + ": " + e.Message, e);
                            }
                        }
                        line += batch.Split('\n').Length;
                    }
                    tran.Commit();
                }
            }
        }

        /// <summary>The script's batches: the text between lines that hold only GO (each GO line counts as a batch's last line).</summary>
        private static IEnumerable<string> Batches(string text)
        {
            var sb = new StringBuilder();
            foreach (string raw in text.Replace("\r\n", "\n").Split('\n'))
            {
                if (Regex.IsMatch(raw, @"^\s*GO\s*;?\s*$", RegexOptions.IgnoreCase))
                {
                    yield return sb.ToString() + "\n";
                    sb.Clear();
                    continue;
                }
                sb.Append(raw).Append('\n');
            }
            yield return sb.ToString();
        }
    }
}
