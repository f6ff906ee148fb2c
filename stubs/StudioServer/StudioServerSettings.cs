// Stands in for the studio server that OBLERIX.Network's TCP_NetworkClient talks to:
// the stand-in's own settings (StudioServer.config beside the exe, or the file given with --config).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml;

namespace StudioServerStandIn
{
    /// <summary>
    /// One photo directory of the server.
    /// </summary>
    public sealed class PhotoDirectorySetting
    {
        public string Category = "";
        public string SaveCategory = "";
        public string Path = "";
        public string Share = "";
        public bool Current = true;
        public DateTime Created = DateTime.Today;
    }

    /// <summary>
    /// The stand-in's settings: its port, the database connection it hands out, its photo directories.
    /// </summary>
    public sealed class StudioServerSettings
    {
        public const string DefaultFileName = "StudioServer.config";

        public int Port = 8500;
        public string DataBaseName = "OBLERIX";
        public int DataBasePort = 1433;
        public string DataBaseUser = "sa";
        public string DataBasePass = "";
        public string DataBaseInstance = "";
        public List<PhotoDirectorySetting> PhotoDirectories = new List<PhotoDirectorySetting>();

        /// <summary>
        /// The default settings file: StudioServer.config beside the exe.
        /// </summary>
        public static string DefaultPath
        {
            get { return System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, DefaultFileName); }
        }

        /// <summary>
        /// Reads a settings file; values it lacks keep their defaults. Relative directory paths are taken
        /// from the file's folder.
        /// </summary>
        public static StudioServerSettings Load(string file)
        {
            StudioServerSettings settings = new StudioServerSettings();
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            XmlElement root = doc.DocumentElement;
            string folder = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file));

            settings.Port = ReadInt(root, "Port", settings.Port);
            settings.DataBaseName = ReadText(root, "DataBaseName", settings.DataBaseName);
            settings.DataBasePort = ReadInt(root, "DataBasePort", settings.DataBasePort);
            settings.DataBaseUser = ReadText(root, "DataBaseUser", settings.DataBaseUser);
            settings.DataBasePass = ReadText(root, "DataBasePass", settings.DataBasePass);
            settings.DataBaseInstance = ReadText(root, "DataBaseInstance", settings.DataBaseInstance);

            foreach (XmlElement item in root.SelectNodes("PhotoDirectories/Directory"))
            {
                PhotoDirectorySetting dir = new PhotoDirectorySetting();
                dir.Category = item.GetAttribute("Category");
                dir.SaveCategory = item.GetAttribute("SaveCategory");
                dir.Share = item.GetAttribute("Share");
                dir.Path = item.GetAttribute("Path");
                if (dir.Path != "" && !System.IO.Path.IsPathRooted(dir.Path))
                {
                    dir.Path = System.IO.Path.GetFullPath(System.IO.Path.Combine(folder, dir.Path));
                }
                if (item.HasAttribute("Current"))
                {
                    dir.Current = bool.Parse(item.GetAttribute("Current"));
                }
                if (item.HasAttribute("Created"))
                {
                    dir.Created = DateTime.Parse(item.GetAttribute("Created"), CultureInfo.InvariantCulture);
                }
                settings.PhotoDirectories.Add(dir);
            }
            return settings;
        }

        private static string ReadText(XmlElement root, string name, string defaultValue)
        {
            XmlNode node = root.SelectSingleNode(name);
            return node == null ? defaultValue : node.InnerText.Trim();
        }

        private static int ReadInt(XmlElement root, string name, int defaultValue)
        {
            XmlNode node = root.SelectSingleNode(name);
            return node == null || node.InnerText.Trim() == "" ? defaultValue : int.Parse(node.InnerText.Trim(), CultureInfo.InvariantCulture);
        }
    }
}
