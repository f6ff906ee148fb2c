/*
 * Maps the public properties of a model object to same-named child elements under one root element
 * of an XMLHelper document. One constructor loads a file; the other takes an XML string, falls
 * back to an empty root document, and copies matching element text into the model through
 * reflection. UpdateXMLConfig writes every property back as a child element and refreshes the
 * cached string that callers read through XmlString, and XmlSave writes the current document to
 * disk.
 */
using System;
using System.Xml;
using System.Reflection;

using OBLERIX.WinAPI;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.DAL
{
    /// <summary>
    /// Xml配置文件DAL 2014-11-11
    /// </summary>
    public class DAL_SaveXMLConfig
    {
        XMLHelper xmlHelper = new XMLHelper(); //定义一个XML操作对象
        /// <summary>
        /// Default root element name; the second constructor may replace it before any XPath or
        /// fallback document is built.
        /// </summary>
        private string _rootNodeName = "SystemSetting";//节点名称
        /// <summary>
        /// Cached XML text; null until set or until the XmlString getter supplies the fallback
        /// document.
        /// </summary>
        private string _xmlString = null;
        private object xmlModel = null;

        #region 构造函数
        /// <summary>
        /// 读取Xml
        /// </summary>
        /// <param name="xmlFilePath">配置文件相对路径：如：\\Config\\Config.xml</param>
        public DAL_SaveXMLConfig(string xmlFilePath)
        {
            try
            {
                // Loading failures propagate, so the object is not created.
                xmlHelper.XmlDocumentLoad(xmlFilePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 初始化Xml对象
        /// </summary>
        /// <param name="xmlString">xml字符串</param>
        /// <param name="model">类模型</param>
        /// <param name="rootNodeName">根节点名称</param>
        public DAL_SaveXMLConfig(string xmlString, object model, string rootNodeName = "")
        {
            // The model is stored first because GetXmlModelValue fills whatever XmlModel holds.
            this.XmlModel = model;
            // Callers that omit the argument keep the "SystemSetting" default.
            if (!string.IsNullOrEmpty(rootNodeName))
            {
                this._rootNodeName = rootNodeName;
            }
            // Runs after the root name is settled, since both the fallback document and the XPaths
            // in GetXmlModelValue use RootNodeName.
            SetXmlString(xmlString);
            GetXmlModelValue();
        }
        #endregion


        /// <summary>
        /// 当前配置文件中的节点名称
        /// </summary>
        public string RootNodeName
        {
            get { return _rootNodeName; }
            set { _rootNodeName = value; }
        }

        /// <summary>
        /// Xml字符串
        /// </summary>
        public string XmlString
        {
            get
            {
                // Null or text under 30 characters is replaced, and cached, as a declaration plus
                // an empty root, e.g. "<?xml version="1.0"
                // encoding="utf-8"?><SystemSetting></SystemSetting>".
                if (_xmlString == null || _xmlString.Length < 30)
                {
                    _xmlString = @"<?xml version=""1.0"" encoding=""utf-8""?><" + RootNodeName + "></" + RootNodeName + ">";
                }

                return _xmlString;
            }
            set
            {
                this._xmlString = value;
            }
        }

        /// <summary>
        ///  根据xml字符串获取相应的Xml文档
        /// </summary>
        /// <param name="xmlString"></param>
        private void SetXmlString(string xmlString)
        {
            // Only input longer than 30 characters is kept; anything else, including exactly 30
            // characters, leaves _xmlString unchanged, so the getter's fallback may apply.
            if (xmlString != null && xmlString.Length > 30)
            {
                _xmlString = xmlString;
            }
            // Loads from the getter rather than the argument, so rejected input still yields a
            // loadable root document.
            xmlHelper.XmlDocumentLoadFromString(XmlString);
        }

        /// <summary>
        /// Xml模型类
        /// </summary>
        public Object XmlModel
        {
            get { return xmlModel; }
            set { xmlModel = value; }
        }

        /// <summary>
        /// 获取Xml节点的值，赋值给xml模型类
        /// </summary>
        private void GetXmlModelValue()
        {
            if (XmlModel != null)
            {
                PropertyInfo[] properties = XmlModel.GetType().GetProperties();
                foreach (PropertyInfo property in properties)
                {
                    #region 如果XML节点存在则更新对应的属性值
                    String propertyName = property.Name;
                    // "//Root//Name" matches an element with the property's name at any depth
                    // below the root.
                    XmlNode node = xmlHelper.GetXmlNodeByXpath("//" + RootNodeName + "//" + propertyName);
                    if (node != null)
                    {
                        String propertyValue = node.InnerText.Trim();
                        try
                        {
                            // Conversion errors are ignored, so that property keeps the value it
                            // already had.
                            CustomPublicMethod.SetPropertyValue(XmlModel, propertyName, propertyValue);
                        }
                        catch
                        {
                        }
                    }
                    #endregion
                }
            }
        }

        /// <summary>
        /// 更新Xml节点
        /// </summary>
        /// <param name="model">模型</param>
        /// <returns></returns>
        public bool UpdateXMLConfig(object model)
        {
            if (model == null) return false;
            PropertyInfo[] properties = model.GetType().GetProperties();
            foreach (PropertyInfo property in properties)
            {
                #region 创建或其值对应的XmlNode节点

                String propertyName = property.Name;
                object propertyValue = CustomPublicMethod.GetPropertyValue(model, propertyName);

                String pt=property.PropertyType.ToString(); 
                Type t = model.GetType().GetProperty(propertyName).PropertyType;
                // Strings and types that CustomPublicMethod does not classify as system types are
                // wrapped in CDATA; a null string gives "<![CDATA[]]>", because null concatenates
                // as empty.
                if (t.Name == "String" || !CustomPublicMethod.VerificationClassFullNameIsSystem(pt))
                {
                    xmlHelper.CreateOrUpdateXmlNodeXPath("//" + RootNodeName, propertyName, "<![CDATA["+ propertyValue + "]]>");
                }
                else
                {
                    // A null value of a system type is skipped, and any element it already has
                    // keeps its old text.
                    if (propertyValue != null)
                    {
                        xmlHelper.CreateOrUpdateXmlNodeXPath("//" + RootNodeName, propertyName, propertyValue.ToString());
                    }
		        }
	            #endregion
            }
            // Refreshes the cached text so XmlString reflects this update; nothing is written to
            // disk here.
            _xmlString = xmlHelper.XmlFileDoc.InnerXml;
            return true;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="xmlFileFullName">配置文件绝对路径：如：D:\\aaa\\Config.xml</param>
        /// <returns></returns>
        public bool XmlSave(String xmlFileFullName)
        {
            bool bResult = false;
            try
            {
                // Any failure returns false and the exception is discarded.
                xmlHelper.XmlFileDoc.Save(xmlFileFullName);
                bResult = true;
            }
            catch
            {
            }
            return bResult;
        }
    }
}
