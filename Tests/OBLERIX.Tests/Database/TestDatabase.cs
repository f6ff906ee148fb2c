/*
 * Builds a new database for a test under one lock. It makes an empty temp folder and exposes it
 * through this process's OBLERIX_SQL_DATA environment variable. It then runs the schema script and
 * then the data script from the output folder's Database directory, and finally saves connection
 * settings for that database.
 */
using System;
using System.IO;
using OBLERIX.Helper;
using SqlServerStandIn;

namespace OBLERIX.Tests.Database
{
    /// <summary>
    /// A fresh studio database from Database/OBLERIX.sql and OBLERIX.Data.sql, as the README's setup step makes it,
    /// with the connection settings pointing at it.
    /// </summary>
    public static class TestDatabase
    {
        private static readonly object Gate = new object();

        public static void CreateFresh()
        {
            lock (Gate)
            {
                // The GUID in the folder name gives each call its own folder.
                string folder = Path.Combine(Path.GetTempPath(), "oblerix-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                Environment.SetEnvironmentVariable("OBLERIX_SQL_DATA", folder);
                string scripts = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Database");
                Setup.RunScript("OBLERIX", Path.Combine(scripts, "OBLERIX.sql"));
                Setup.RunScript("OBLERIX", Path.Combine(scripts, "OBLERIX.Data.sql"));
                new GetConnectionString
                {
                    DataBaseServer = "127.0.0.1",
                    DataBaseName = "OBLERIX",
                    DataBasePort = 1433,
                    DataBaseUser = "sa",
                    DataBasePass = "",
                    Provider = "SqlServerStandIn.SqlServerStandInFactory, SqlServerStandIn"
                }.UpdateConnInfo();
            }
        }
    }
}
