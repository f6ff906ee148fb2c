/*
 * Reads and writes connection settings kept as child elements under the root of
 * Config\DataBase.config beneath CustomPublicMethod.BasePath. GetConnInfo fills the properties
 * from the file, defaulting a missing port or provider, and ConnectionString assembles them in
 * SqlClient syntax. UpdateConnInfo merges the properties into the existing document and rewrites
 * the file. SQLHelper creates an instance and calls GetConnInfo whenever the file's last-write
 * time changes. ReadNode and WriteNode are the only code that touches individual elements.
 */
using System;
using System.IO;
using System.Xml;
using OBLERIX.WinAPI;

namespace OBLERIX.Helper
{
    /// <summary>
    /// 数据库连接设置：程序目录下 Config\DataBase.config
    /// (DataBaseServer、DataBaseName、DataBasePort、DataBaseUser、DataBasePass、Provider)
    /// </summary>
    public class GetConnectionString
    {
        /// <summary>
        /// SQL Server 自带的 ADO.NET 提供程序名
        /// </summary>
        public const string SqlClientProvider = "System.Data.SqlClient";

        /// <summary>
        /// UpdateConnInfo uses this root name only when it has to build a document from scratch;
        /// ReadNode reads under whatever root the file already has.
        /// </summary>
        private const string RootNodeName = "DataBaseConfig";

        /// <summary>
        /// 连接设置文件
        /// </summary>
        public static string ConfigFile
        {
            get { return CustomPublicMethod.BasePath + "\\Config\\DataBase.config"; }
        }

        /// <summary>
        /// 数据库服务器(主机名或IP，可带实例名)
        /// </summary>
        public string DataBaseServer { get; set; }

        /// <summary>
        /// 数据库名
        /// </summary>
        public string DataBaseName { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public int DataBasePort { get; set; }

        /// <summary>
        /// 登录用户
        /// </summary>
        public string DataBaseUser { get; set; }

        /// <summary>
        /// 登录密码
        /// </summary>
        public string DataBasePass { get; set; }

        /// <summary>
        /// SQLHelper 打开连接所用的 ADO.NET 提供程序："System.Data.SqlClient"，
        /// 或 DbProviderFactory 子类的程序集限定类型名
        /// </summary>
        public string Provider { get; set; }

        /// <summary>
        /// 连接字符串(SqlClient 格式)
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // A comma between server and port is the SqlClient form for an explicit TCP port,
                // so server HOST with port 1433 gives "Data Source=HOST,1433;...". Values are
                // concatenated exactly as stored, without quoting.
                return "Data Source=" + DataBaseServer + "," + DataBasePort + ";Initial Catalog=" + DataBaseName
                    + ";User ID=" + DataBaseUser + ";Password=" + DataBasePass;
            }
        }

        /// <summary>
        /// 从设置文件读取连接信息
        /// </summary>
        public void GetConnInfo()
        {
            XmlDocument doc = new XmlDocument();
            // FileShare.ReadWrite lets the file be read while another handle holds it open for
            // writing. A missing file throws FileNotFoundException here.
            using (FileStream fs = new FileStream(ConfigFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                doc.Load(fs);
            }
            DataBaseServer = ReadNode(doc, "DataBaseServer");
            DataBaseName = ReadNode(doc, "DataBaseName");
            string port = ReadNode(doc, "DataBasePort");
            // An absent or blank DataBasePort becomes 1433, SQL Server's default port. Non-numeric
            // text makes Convert.ToInt32 throw FormatException.
            DataBasePort = port == "" ? 1433 : Convert.ToInt32(port);
            DataBaseUser = ReadNode(doc, "DataBaseUser");
            DataBasePass = ReadNode(doc, "DataBasePass");
            Provider = ReadNode(doc, "Provider");
            // An empty Provider means the built-in SqlClient provider, which matches how
            // SQLHelper.GetFactory treats empty text.
            if (Provider == "")
            {
                Provider = SqlClientProvider;
            }
        }

        /// <summary>
        /// 把连接信息写入设置文件(未设置提供程序时保留文件中原有的)
        /// </summary>
        public void UpdateConnInfo()
        {
            XmlDocument doc = new XmlDocument();
            // The existing file is loaded first so that any other elements in it survive, since
            // only the six named nodes are written below.
            if (File.Exists(ConfigFile))
            {
                using (FileStream fs = new FileStream(ConfigFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    doc.Load(fs);
                }
            }
            // A missing or empty file leaves no root, so a declaration and root are added here;
            // WriteNode depends on a root existing.
            if (doc.DocumentElement == null)
            {
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                doc.AppendChild(doc.CreateElement(RootNodeName));
            }
            // If Provider is unset, the provider already in the file is kept, or SqlClient if the
            // file has none, instead of an empty value being written.
            if (string.IsNullOrEmpty(Provider))
            {
                Provider = ReadNode(doc, "Provider");
                if (Provider == "")
                {
                    Provider = SqlClientProvider;
                }
            }
            WriteNode(doc, "DataBaseServer", DataBaseServer);
            WriteNode(doc, "DataBaseName", DataBaseName);
            WriteNode(doc, "DataBasePort", DataBasePort.ToString());
            WriteNode(doc, "DataBaseUser", DataBaseUser);
            WriteNode(doc, "DataBasePass", DataBasePass);
            WriteNode(doc, "Provider", Provider);
            Directory.CreateDirectory(CustomPublicMethod.BasePath + "\\Config");
            // FileMode.Create truncates any existing file, so the whole merged document replaces
            // the old content.
            using (FileStream fs = new FileStream(ConfigFile, FileMode.Create, FileAccess.Write))
            {
                doc.Save(fs);
            }
        }

        private static string ReadNode(XmlDocument doc, string name)
        {
            XmlNode node = doc.DocumentElement == null ? null : doc.DocumentElement.SelectSingleNode(name);
            // A missing root and a missing element both read as "". Text is trimmed, so
            // whitespace-only values also count as empty.
            return node == null ? "" : node.InnerText.Trim();
        }

        private static void WriteNode(XmlDocument doc, string name, string value)
        {
            // A document root must exist, which UpdateConnInfo guarantees before any call. A null
            // value is stored as empty text.
            XmlNode node = doc.DocumentElement.SelectSingleNode(name);
            if (node == null)
            {
                node = doc.CreateElement(name);
                doc.DocumentElement.AppendChild(node);
            }
            node.InnerText = value ?? "";
        }
    }
}
