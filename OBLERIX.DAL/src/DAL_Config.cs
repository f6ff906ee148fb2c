/*
 * Reads and writes settings kept as child elements of sys_configuration in one XML file, whose
 * path is fixed once in the static strXmlFile and shared by every member. Single values go through
 * static XMLHelper calls, using an XPath built from the node name. Whole models go through
 * reflection: GetObjModelSysConfig fills each public property from the node of the same name, and
 * UpdateObjSysConfig writes each property back and saves once. The getters catch every exception
 * and fall back to a default, so a read that throws, for example on text that does not parse,
 * yields that default instead of an error.
 */
using System;
using System.Xml;
using System.Reflection;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 数据层：系统文件操作(系统或者应用程序XML配置文件类)
    /// </summary>
    public class DAL_Config
    {
        //数据层：系统文件操作(系统或者应用程序XML配置文件类)
        #region 属性
        //系统配置文件
        static string strXmlFile = CustomPublicMethod.BasePath + "\\Config\\System.config";
        #endregion

        #region 构造函数

        /// <summary>
        /// 数据层：系统文件操作(系统或者应用程序XML配置文件类)构造函数
        /// </summary>
        public DAL_Config()
        {
        }
        #endregion

        #region 静态方法
        /// <summary>
        /// 备份文件
        /// </summary>
        /// <returns></returns>
        public static bool BackupFile()
        {
            // Copies the config to a sibling file with .bak appended, overwriting any earlier
            // backup. Any exception from the copy, such as a missing source file, turns into
            // false.
            bool resBool = true;
            try
            {
                System.IO.File.Copy(strXmlFile, strXmlFile + ".bak", true);
            }
            catch
            {
                resBool = false;
            }
            return resBool;
        }

        /// <summary>
        /// 解析某个字段节点元素的值
        /// </summary>
        /// <param name="nodeName">传递的节点名称</param>
        /// <returns>返回值（字符串）</returns>
        public static string GetNodeNameToInnerText(string nodeName)
        {
            try
            {
                // The XPath is "//sys_configuration//" plus nodeName, so the node is matched at
                // any depth under sys_configuration. The text is trimmed, and any exception is
                // reported as an empty string, which callers cannot tell apart from a node that
                // holds no text.
                return XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//" + nodeName).InnerText.Trim();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 更新某个字段节点元素的值
        /// </summary>
        /// <param name="nodeName">传递的节点名称</param>
        /// <param name="value">传递的值</param>
        /// <returns>操作成功或失败</returns>
        public static bool UpdateNodeNameToInnerText(string nodeName, string value)
        {
            // Unlike the getters, this has no catch, so an exception from the helper reaches the
            // caller; the bool returned is the helper's own result.
            return XMLHelper.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//sys_configuration", nodeName, value);
        }

        #endregion

        #region 系统配置 账套类 : GetModelSysConfig  添加、更新系统配置(2014-09-16新增)
        /// <summary>
        /// 解析   系统配置文件
        /// </summary>
        /// <returns></returns>
        public Model_Config GetModelSysConfig()
        {
            // A fresh model is filled in place by reflection; properties with no matching node
            // keep the values the constructor gave them.
            Model_Config model = new Model_Config();
            return (Model_Config)GetObjModelSysConfig(model);
        }

        /// <summary>
        /// 更新系统配置文件
        /// </summary>
        /// <returns></returns>
        public bool UpdateSysConfig(Model_Config model)
        {
            return UpdateObjSysConfig(model);
        }
        #endregion

        #region 服务器
        /// <summary>
        /// 解析   系统配置文件
        /// </summary>
        /// <returns></returns>
        public Model_ServerConfig GetModelServerSysConfig()
        {
            // Reads the same file and the same sys_configuration nodes as GetModelSysConfig; only
            // the property names of Model_ServerConfig decide which nodes are read.
            Model_ServerConfig model = new Model_ServerConfig();
            return (Model_ServerConfig)GetObjModelSysConfig(model);
        }

        /// <summary>
        /// 更新服务器系统配置文件
        /// </summary>
        /// <returns></returns>
        public bool UpdateSysServerConfig(Model_ServerConfig model)
        {
            return UpdateObjSysConfig(model);
        }
        #endregion


        #region 系统配置 类反射: GetObjModelSysConfig  UpdateObjSysConfig
        /// <summary>
        /// 根据类型动态获取对应节点的值
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        private Object GetObjModelSysConfig(Object model)
        {
            //真实类型
            PropertyInfo[] PropertyInfoA = model.GetType().GetProperties();
            // This outer catch swallows failures such as a file that cannot be loaded, and the
            // model is returned with whatever properties were already set.
            try
            {
                XMLHelper xmlHe = new XMLHelper(strXmlFile);
                foreach (PropertyInfo P in PropertyInfoA)
                {
                    string StrName = P.Name;
                    // Lookup is by property name, so renaming a property detaches it from its
                    // stored node, and it keeps its default.
                    XmlNode Xn = xmlHe.GetXmlNodeByXpath("//sys_configuration//" + StrName + "");
                    if (Xn != null)
                    {
                        Object OBJVALUE = Xn.InnerText.Trim();
                        try
                        {
                            // A value that SetPropertyValue cannot apply, for instance non-numeric
                            // text for a numeric property, skips just that property, and the loop
                            // goes on.
                            CustomPublicMethod.SetPropertyValue(model, StrName, OBJVALUE);
                        }
                        catch
                        {
                            continue;
                        }
                    }
                }
            }
            catch
            {

            }
            return model;
        }
        /// <summary>
        /// 根据类名 创建节点和更新相应的节点值
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>        
        private bool UpdateObjSysConfig(Object model)
        {
            // Every public property is written. There is no catch here, so an exception on any
            // property ends the method before XmlSave runs.
            PropertyInfo[] PropertyInfoArray = model.GetType().GetProperties();
            XMLHelper xmlHe = new XMLHelper(strXmlFile);
            foreach (PropertyInfo P in PropertyInfoArray)
            {
                string StrName = P.Name;
                Object OBJVALUE = CustomPublicMethod.GetPropertyValue(model, StrName);
                Type TYPE = model.GetType().GetProperty(StrName).PropertyType;
                string StrPropertyType = P.PropertyType.ToString();

                if (TYPE.Name == "String" || CustomPublicMethod.VerificationClassFullNameIsSystem(StrPropertyType) == false)  //如果类型是字符串或者自定义类型则加上CDATA
                {
                    // For a string value a&b, the node text passed to the helper is
                    // "<![CDATA[a&b]]>".
                    xmlHe.CreateOrUpdateXmlNodeXPath("//sys_configuration", StrName, "<![CDATA[" + OBJVALUE.ToString() + "]]>");
                }
                else
                {
                    xmlHe.CreateOrUpdateXmlNodeXPath("//sys_configuration", StrName, OBJVALUE.ToString());
                }
            }
            // The method's result is the result of this single save, made after all nodes are set.
            return xmlHe.XmlSave();
        }
        #endregion


        /// <summary>
        /// 解析系统配置文件
        /// </summary>
        /// <returns>返回值（配置文件类）</returns>
        public Model_Config GetModel_SysConfig()
        {
            // Same as GetModelSysConfig; each call reads the file again.
            return GetModelSysConfig();
        }
        /// <summary>
        /// 解析系统配置中文件传输端口
        /// </summary>
        /// <returns>返回值（整数）</returns>
        public int GetFileTransferPort()
        {
            try
            {
                // Any exception, such as a FormatException from non-numeric text, returns the
                // fallback port instead.
                return Convert.ToInt32(XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//FileTransferPort").InnerText.Trim());
            }
            catch
            {
                return 8502;
            }
        }
        /// <summary>
        /// 解析本机统计端口
        /// </summary>
        /// <returns>返回值（整数）</returns>
        public int GetLocalPort()
        {
            try
            {
                // Reads PortNumber and falls back to the same default as GetServerPort when the
                // read or the conversion throws.
                return Convert.ToInt32(XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//PortNumber").InnerText.Trim());
            }
            catch
            {
                return 8500;
            }
        }
        /// <summary>
        /// 解析服务器端口
        /// </summary>
        /// <returns>返回值（整数）</returns>
        public int GetServerPort()
        {
            try
            {
                return Convert.ToInt32(XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//ServerPort").InnerText.Trim());
            }
            catch
            {
                return 8500;
            }
        }
        /// <summary>
        /// 解析服务器域名或者IP
        /// </summary>
        /// <returns>返回值（字符串）</returns>
        public string GetServerHostOrIP()
        {
            try
            {
                return XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//ServerHostOrIP").InnerText.Trim();
            }
            catch
            {
                return "127.0.0.1";
            }
        }
        /// <summary>
        /// 是否为双击
        /// </summary>
        /// <returns>返回值（布尔）</returns>
        public bool GetIsToosClick()
        {
            try
            {
                // Convert.ToBoolean accepts only "True" or "False", ignoring case. Anything else,
                // including "1", throws, and the method returns true.
                return Convert.ToBoolean(XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//IsToosClick").InnerText.Trim());
            }
            catch
            {
                return true;
            }
        }
        /// <summary>
        /// 修改是否工具栏双击打开(修改成功返回值true)
        /// </summary>
        /// <param name="bl">传递的值</param>
        /// <returns>返回值</returns>
        public bool UpdateIsToosClick(string bl)
        {
            //如果节点不存在则创建节点
            XMLHelper.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//sys_configuration", "IsToosClick", bl);
            // The helper's return value is not used, so this reports true whenever the helper does
            // not throw.
            return true;//默认值为真
        }
        /// <summary>
        /// 修改从哪个服务接口获取数据
        /// </summary>
        /// <param name="interfaceName">接口名称</param>
        /// <returns>返回值</returns>
        public bool UpdateInterfaceSelect(string interfaceName)
        {
            //如果节点不存在则创建节点
            XMLHelper.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//sys_configuration", "InterfaceSelect", "<![CDATA[" + interfaceName + "]]>");
            // interfaceName is wrapped in CDATA before storing, and, as above, true is returned
            // whatever the helper reports.
            return true;//默认值为真
        }
        /// <summary>
        /// 从哪个服务接口获取数据
        /// </summary>
        /// <returns>返回值</returns>
        public string GetInterfaceSelect()
        {
            try
            {
                // Reads the value stored by UpdateInterfaceSelect; an error gives an empty string.
                return XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//InterfaceSelect").InnerText.Trim();
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// 修改是否显示工具说明
        /// </summary>
        /// <returns>返回值</returns>
        public bool Update_IsShowToolsDescription(bool bl)
        {
            //如果节点不存在则创建节点
            XMLHelper.CreateOrUpdateXmlNodeByXPath(strXmlFile, "//sys_configuration", "IsShowToolsDescription", bl.ToString());
            // bl.ToString() stores "True" or "False", which Get_IsShowToolsDescription reads back
            // through Convert.ToBoolean.
            return true;
        }
        /// <summary>
        /// 是否显示工具说明
        /// </summary>
        /// <returns>返回值</returns>
        public bool Get_IsShowToolsDescription()
        {
            try
            {
                return Convert.ToBoolean(XMLHelper.GetXmlNodeByXpath(strXmlFile, "//sys_configuration//IsShowToolsDescription").InnerText.Trim());
            }
            catch
            {
                // Any read error yields false here, whereas GetIsToosClick defaults to true.
                return false;
            }
        }
        /// <summary>
        /// 批量添加系统配置文件(修改成功返回值true)
        /// </summary>
        /// <param name="model">Config.Model.Model_Config(系统配置文件实体类)</param>
        /// <returns>返回值</returns>
        public bool Update_SysConfig(Model_Config model)
        {
            // Same path as UpdateSysConfig: every Model_Config property is written, and the file
            // is saved once.
            return UpdateSysConfig(model);
        }
    }
}
