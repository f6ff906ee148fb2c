/*
 * Reads and edits XML by XPath, either on one document kept in an instance or directly on a file
 * in a single static call. The instance path is to load from a file or string into xmlFileDoc,
 * query or change it in memory, then call XmlSave to write it back to xmlFileName. Both paths read
 * files through LoadDocument and change nodes through CreateOrUpdateNode, so they behave the same
 * way.
 */
using System.IO;
using System.Xml;
using OBLERIX.WinAPI;

namespace OBLERIX.Helper
{
    /// <summary>
    /// XML文件的 XPath 读写
    /// </summary>
    public class XMLHelper
    {
        private XmlDocument xmlFileDoc = new XmlDocument();
        /// <summary>
        /// Set only by the file constructor and XmlDocumentLoad. After the parameterless
        /// constructor it stays null, so XmlSave's FileStream throws and XmlSave returns false.
        /// </summary>
        private string xmlFileName;

        public XMLHelper()
        {
        }

        /// <summary>
        /// 加载XML文件
        /// </summary>
        /// <param name="xmlFileName">XML文件绝对路径</param>
        public XMLHelper(string xmlFileName)
        {
            this.xmlFileName = xmlFileName;
            xmlFileDoc = LoadDocument(xmlFileName);
        }

        /// <summary>
        /// 当前的XML文档
        /// </summary>
        public XmlDocument XmlFileDoc
        {
            get { return xmlFileDoc; }
        }

        #region 实例方法

        /// <summary>
        /// 加载XML文件
        /// </summary>
        /// <param name="xmlFilePath">绝对路径，或程序目录下的相对路径(如 \Config\Config.xml)</param>
        public void XmlDocumentLoad(string xmlFilePath)
        {
            if (!File.Exists(xmlFilePath))
            {
                // The given path is appended directly to CustomPublicMethod.BasePath, so one of
                // the two must supply the separator. Nothing checks again, and a file that is
                // still missing makes LoadDocument throw.
                xmlFilePath = CustomPublicMethod.BasePath + xmlFilePath;
            }
            xmlFileName = xmlFilePath;
            xmlFileDoc = LoadDocument(xmlFilePath);
        }

        /// <summary>
        /// 从XML字符串加载
        /// </summary>
        public void XmlDocumentLoadFromString(string xmlString)
        {
            // xmlFileName is left as it was, so a later XmlSave overwrites the file loaded before,
            // or fails when no file was loaded.
            xmlFileDoc = new XmlDocument();
            xmlFileDoc.LoadXml(xmlString);
        }

        /// <summary>
        /// 按 XPath 取第一个节点，没有时返回null
        /// </summary>
        public XmlNode GetXmlNodeByXpath(string xpath)
        {
            return xmlFileDoc.SelectSingleNode(xpath);
        }

        /// <summary>
        /// 按 XPath 取节点列表
        /// </summary>
        public XmlNodeList GetXmlNodeListByXpath(string xpath)
        {
            return xmlFileDoc.SelectNodes(xpath);
        }

        /// <summary>
        /// 按 XPath 取节点的某个属性，没有时返回null
        /// </summary>
        public XmlAttribute GetXmlAttribute(string xpath, string xmlAttributeName)
        {
            XmlNode xmlNode = xmlFileDoc.SelectSingleNode(xpath);
            // Attributes is null for nodes that are not elements, such as text nodes, so this
            // check returns null instead of throwing.
            if (xmlNode == null || xmlNode.Attributes == null)
            {
                return null;
            }
            return xmlNode.Attributes[xmlAttributeName];
        }

        /// <summary>
        /// 在 XPath 所指的节点下更新名为 xmlNodeName 的子节点的内容(XML片段，可为CDATA)，没有时新建
        /// </summary>
        /// <returns>XPath 所指的节点存在时返回true</returns>
        public bool CreateOrUpdateXmlNodeXPath(string xpath, string xmlNodeName, string innerXml)
        {
            return CreateOrUpdateNode(xmlFileDoc, xpath, xmlNodeName, innerXml);
        }

        /// <summary>
        /// 把文档保存回加载它的文件
        /// </summary>
        /// <returns>保存成功返回true</returns>
        public bool XmlSave()
        {
            try
            {
                // FileMode.Create truncates an existing file, and every exception, such as a bad
                // path or a locked file, is turned into false.
                using (FileStream fs = new FileStream(xmlFileName, FileMode.Create, FileAccess.Write))
                {
                    xmlFileDoc.Save(fs);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region 静态方法(直接读写文件)

        /// <summary>
        /// 按 XPath 取文件中的第一个节点，没有时返回null
        /// </summary>
        public static XmlNode GetXmlNodeByXpath(string xmlFileName, string xpath)
        {
            return LoadDocument(xmlFileName).SelectSingleNode(xpath);
        }

        /// <summary>
        /// 在文件中 XPath 所指的节点下更新名为 xmlNodeName 的子节点的内容(XML片段，可为CDATA)，没有时新建，并保存文件
        /// </summary>
        /// <returns>XPath 所指的节点存在且已保存时返回true</returns>
        public static bool CreateOrUpdateXmlNodeByXPath(string xmlFileName, string xpath, string xmlNodeName, string innerXml)
        {
            XmlDocument xmlDoc = LoadDocument(xmlFileName);
            if (!CreateOrUpdateNode(xmlDoc, xpath, xmlNodeName, innerXml))
            {
                return false;
            }
            // Unlike XmlSave, save errors here reach the caller. The file is rewritten only when
            // the target node was found.
            using (FileStream fs = new FileStream(xmlFileName, FileMode.Create, FileAccess.Write))
            {
                xmlDoc.Save(fs);
            }
            return true;
        }

        #endregion

        private static XmlDocument LoadDocument(string xmlFileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            // FileShare.ReadWrite lets the read succeed while another handle has the file open for
            // writing. The stream closes once loading ends, so the file is not held.
            using (FileStream fs = new FileStream(xmlFileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                xmlDoc.Load(fs);
            }
            return xmlDoc;
        }

        private static bool CreateOrUpdateNode(XmlDocument xmlDoc, string xpath, string xmlNodeName, string innerXml)
        {
            XmlNode xmlNode = xmlDoc.SelectSingleNode(xpath);
            if (xmlNode == null)
            {
                return false;
            }
            // Only direct children are searched, names compare case-insensitively through ToLower,
            // and only the first match changes. For example, "Port" updates an existing <port>
            // element.
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                if (node.Name.ToLower() == xmlNodeName.ToLower())
                {
                    // InnerXml parses the text as markup, so < or & in plain text must be escaped
                    // or wrapped in CDATA. A malformed fragment throws.
                    node.InnerXml = innerXml;
                    return true;
                }
            }
            // When no child matches, the new element is added after all existing children and
            // keeps xmlNodeName's casing.
            XmlElement subElement = xmlDoc.CreateElement(xmlNodeName);
            subElement.InnerXml = innerXml;
            xmlNode.AppendChild(subElement);
            return true;
        }
    }
}
