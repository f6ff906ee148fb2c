/*
 * Reads Config\SystemToolsMenu.config under BasePath into one Model_SystemToolsMenu: imported DLL
 * entries, the default welcome form, a nested system menu, quick tools, and grouped toolbar items.
 * The file is loaded when an instance is created; the loaders then read from that XMLHelper. The
 * DLL, quick-tool and toolbar loaders append to the model's lists while the menu loader replaces
 * its list, so loading twice duplicates entries unless the lists are cleared, as Refresh does.
 * Menu, quick-tool and toolbar keys get the prefixes "S", "Q" and "G", toolbar items also carry
 * their group's key, and most per-item parsing is wrapped in try/catch so a malformed entry is
 * still added, partly filled.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.IO;

using OBLERIX.Model;
using OBLERIX.WinAPI;
using OBLERIX.Helper;
using System.Collections.Generic;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 系统工具菜单 数据访问类
    /// </summary>
    public class DAL_SystemToolsMenu
    {
        /// <summary>
        /// 保存系统工具菜单相关数据的model
        /// </summary>
        public Model_SystemToolsMenu Model
        {
            get { return model; }
            set { model = value; }
        }
        private Model_SystemToolsMenu model = new Model_SystemToolsMenu();

        /// <summary>
        /// Built once per process from BasePath.
        /// </summary>
        private static string strXmlFile = CustomPublicMethod.BasePath + "\\Config\\SystemToolsMenu.config";
        /// <summary>
        /// Runs before either constructor body, so even the parameterless constructor loads the
        /// file, though it fills nothing into the model.
        /// </summary>
        private XMLHelper xmlHr = new XMLHelper(strXmlFile);
        #region 构造函数
        /// <summary>
        /// 初始化数据访问
        /// </summary>
        public DAL_SystemToolsMenu()
        { }

        /// <summary>
        /// 初始化数据访问
        /// </summary>
        /// <param name="isInitializationModel">是否初始化</param>
        public DAL_SystemToolsMenu(bool isInitializationModel)
        {
            // False leaves the model empty until the loaders or Refresh are called.
            if (isInitializationModel)
            {
                GetImportDllList();
                GetDefaultWelcomeForm();
                GetSystemMenuList();
                GetSystemQuickTools();
                GetSystemToolsList();
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        public void Refresh()
        {
            // Reloads the file. The Import, QuickTools and Tools lists are cleared first because
            // the loaders append to them. The menu list is replaced.
            xmlHr = new XMLHelper(strXmlFile);
            model.ImportDllList.Clear();
            model.SystemQuickToolsList.Clear();
            model.SystemToolsList.Clear();
            GetImportDllList();
            GetDefaultWelcomeForm();
            GetSystemMenuList();
            GetSystemQuickTools();
            GetSystemToolsList();
        }
        #endregion

        #region 公有函数

        /// <summary>
        /// 获取默认欢迎界面配置信息
        /// </summary>
        /// <returns></returns>
        public Model_SystemToolsMenu.DefaultWelcomeForm GetDefaultWelcomeForm()
        {
            // No try/catch here, so a missing element or attribute propagates, including out of
            // the constructor.
            model.DfWelcomeForm.ClassFullName = xmlHr.GetXmlAttribute("//SystemDefault//DefaultWelcomeForm", "classFullName").Value.Trim();
            model.DfWelcomeForm.DllFileKey = xmlHr.GetXmlAttribute("//SystemDefault//DefaultWelcomeForm", "dllFileKey").Value.Trim();
            model.DfWelcomeForm.KeyName = xmlHr.GetXmlAttribute("//SystemDefault//DefaultWelcomeForm", "keyName").Value.Trim();
            return model.DfWelcomeForm;
        }
        /// <summary>
        /// 获取引入的DLL文件列表配置信息
        /// </summary>
        /// <returns></returns>
        public List<Model_SystemToolsMenu.DllFile> GetImportDllList()
        {
            // Appends to the list; a DllFile missing fileName or key throws, ending the loop with
            // the earlier items kept.
            XmlNodeList itemXmlNodeList = xmlHr.GetXmlNodeListByXpath("//ImportDll//DllFile");
            for (int i = 0; i < itemXmlNodeList.Count; i++)
            {
                Model_SystemToolsMenu.DllFile item = new Model_SystemToolsMenu.DllFile();
                XmlNode xmlNode = itemXmlNodeList[i];
                item.FileName = xmlNode.Attributes["fileName"].Value.Trim();
                item.Key = xmlNode.Attributes["key"].Value.Trim();
                model.ImportDllList.Add(item);
            }
            return model.ImportDllList;
        }
        /// <summary>
        /// 获取系统菜单列表配置信息
        /// </summary>
        /// <returns></returns>
        public List<Model_SystemToolsMenu.Item> GetSystemMenuList()
        {
            XmlNode systemMenuXmlNode = xmlHr.GetXmlNodeByXpath("//SystemToolsMenu//SystemMenu");
            // Replaces the previous list, which is why Refresh does not clear it.
            model.SystemMenuList = GetSystemMenuList(systemMenuXmlNode);
            return model.SystemMenuList;
        }

        /// <summary>
        /// 获取系统菜单列表配置信息
        /// </summary>
        /// <param name="xmlNode">个节点XmlNop信息</param>
        /// <returns></returns>
        private List<Model_SystemToolsMenu.Item> GetSystemMenuList(XmlNode xmlNode)
        {
            List<Model_SystemToolsMenu.Item> ItemList = new List<Model_SystemToolsMenu.Item>();
            // Every child node is treated as an item; one without the expected attributes throws
            // inside the try below and is still added as an empty Item.
            XmlNodeList xmlMenuNodeList = xmlNode.ChildNodes;
            for (int i = 0; i < xmlMenuNodeList.Count; i++)
            {
                Model_SystemToolsMenu.Item item = new Model_SystemToolsMenu.Item();
                XmlNode xmlMenuNode = xmlMenuNodeList[i];
                try
                {
                    item.Type = xmlMenuNode.Attributes["type"].Value.Trim();
#region 定义菜单按钮名称前缀
                    // Adds "S" to every key except the two main-form keys, e.g. "Order" becomes
                    // "SOrder".
                    if (xmlMenuNode.Attributes["keyName"].Value.Trim() != "frmClassicMain_" && xmlMenuNode.Attributes["keyName"].Value.Trim() != "frmFashionMain_")
                    {
                        item.KeyName = "S" + xmlMenuNode.Attributes["keyName"].Value.Trim();
                    }
                    else
                    {
                        item.KeyName = xmlMenuNode.Attributes["keyName"].Value.Trim();
                    }
#endregion
                    // The comparison ignores case, and separators keep only Type and KeyName.
                    if (item.Type.ToLower() != "Separator".ToLower())
                    {
                        item.ClassFullName = xmlMenuNode.Attributes["classFullName"].Value.Trim();
                        item.DllFileKey = xmlMenuNode.Attributes["dllFileKey"].Value.Trim();
                        // Text other than "true" or "false" (any case) throws, leaving this and
                        // the later fields unset for the item.
                        item.Disable = Convert.ToBoolean(xmlMenuNode.Attributes["disable"].Value.Trim());
                        item.Icon = xmlMenuNode.Attributes["icon"].Value;
                        item.IsChildMenu = Convert.ToBoolean(xmlMenuNode.Attributes["isChildMenu"].Value.Trim());
                        item.OpenMode = xmlMenuNode.Attributes["OpenMode"].Value.Trim();
                        item.Text = xmlMenuNode.Attributes["text"].Value.Trim();
                        try
                        {
                            // videourl is optional; a missing one gives "".
                            if (xmlMenuNode.Attributes["videourl"] != null)
                            {
                                item.VideoUrl = xmlMenuNode.Attributes["videourl"].Value.Trim();
                            }
                            else
                            {
                                item.VideoUrl = "";
                            }
                        }
                        catch
                        {
 
                        }
                        if (item.IsChildMenu)
                        {
                            // Submenus are read recursively from this element's own children, with
                            // the same rules.
                            item.ChildItems = GetSystemMenuList(xmlMenuNode);
                        }
                    }
                }
                catch
                {
                }
                // Added even when parsing failed partway, so the list keeps one entry for each
                // child node.
                ItemList.Add(item);
            }

            return ItemList;
        }
        /// <summary>
        /// 获取快速工具列表配置信息
        /// </summary>
        /// <returns></returns>
        public List<Model_SystemToolsMenu.Item> GetSystemQuickTools()
        {
            XmlNodeList itemXmlNodeList = xmlHr.GetXmlNodeListByXpath("//SystemToolsMenu//SystemQuickTools//Item");
            for (int i = 0; i < itemXmlNodeList.Count; i++)
            {
                Model_SystemToolsMenu.Item item = new Model_SystemToolsMenu.Item();
                XmlNode xmlNode = itemXmlNodeList[i];
                try
                {
                    // Inner text has the form "text|description"; the description is optional.
                    string[] textAndDescription = xmlNode.InnerText.Trim().Split('|');
                    item.ClassFullName = xmlNode.Attributes["classFullName"].Value.Trim();
                    item.DllFileKey = xmlNode.Attributes["dllFileKey"].Value.Trim();
                    item.Disable = Convert.ToBoolean(xmlNode.Attributes["disable"].Value.Trim());
                    item.Icon = xmlNode.Attributes["icon"].Value.Trim();
                    item.OpenMode = xmlNode.Attributes["OpenMode"].Value.Trim();
                    item.Text = textAndDescription[0];
                    try
                    {
                        if (xmlNode.Attributes["videourl"] != null)
                        {
                            item.VideoUrl = xmlNode.Attributes["videourl"].Value.Trim();
                        }
                        else
                        {
                            item.VideoUrl = "";
                        }
                    }
                    catch
                    {

                    }
                    if (textAndDescription.Length > 1) item.Description = textAndDescription[1];
                    // "Q" keeps quick-tool keys apart from the "S" menu keys.
                    item.KeyName = "Q" + xmlNode.Attributes["keyName"].Value.Trim();
                }
                catch (Exception ex)
                {
                    // On error, writes the message and the whole configuration XML to a log file,
                    // replacing any earlier contents; the item is still added below.
                    System.IO.File.WriteAllText(CustomPublicMethod.BasePath + "\\SystemToolsMenu.txt", "Exception：" + ex.Message + "SystemToolsMenu.config:" + xmlHr.XmlFileDoc.InnerXml.ToString(), System.Text.Encoding.UTF8);

                }
                model.SystemQuickToolsList.Add(item);
            }
            return model.SystemQuickToolsList;
        }
        /// <summary>
        /// 获取工具栏配置信息
        /// </summary>
        /// <returns></returns>
        public List<Model_SystemToolsMenu.ToolsGroup> GetSystemToolsList()
        {
            XmlNodeList groupXmlNodeList = xmlHr.GetXmlNodeListByXpath("//SystemToolsMenu//SystemTools//Group");
            for (int i = 0; i < groupXmlNodeList.Count; i++)
            {
                Model_SystemToolsMenu.ToolsGroup group = new Model_SystemToolsMenu.ToolsGroup();
                XmlNode xmlGroupNode = groupXmlNodeList[i];
                try
                {
                    group.Text = xmlGroupNode.Attributes["text"].Value.Trim();
                    group.Disable = Convert.ToBoolean(xmlGroupNode.Attributes["disable"].Value.Trim());
                    group.DefaultOpen = Convert.ToBoolean(xmlGroupNode.Attributes["DefaultOpen"].Value.Trim());
                    // Group key is "G" plus keyName, and items below build their keys on it.
                    group.KeyName = "G" + xmlGroupNode.Attributes["keyName"].Value.Trim();
                    XmlNodeList itemXmlNodeList = xmlGroupNode.ChildNodes;
                    // Every child of the group is treated as a tool item.
                    for(int j=0;j<itemXmlNodeList.Count;j++)
                    {
                        Model_SystemToolsMenu.Item item = new Model_SystemToolsMenu.Item();
                        XmlNode xmlToolsNode = itemXmlNodeList[j];
                        try
                        {
                            string[] textAndDescription = xmlToolsNode.InnerText.Trim().Split('|');
                            item.ClassFullName = xmlToolsNode.Attributes["classFullName"].Value.Trim();
                            item.DllFileKey = xmlToolsNode.Attributes["dllFileKey"].Value.Trim();
                            item.Disable = Convert.ToBoolean(xmlToolsNode.Attributes["disable"].Value.Trim());
                            item.Icon = xmlToolsNode.Attributes["icon"].Value.Trim();
                            item.OpenMode = xmlToolsNode.Attributes["OpenMode"].Value.Trim();
                            item.Text = textAndDescription[0];
                            try
                            {
                                if (xmlToolsNode.Attributes["videourl"] != null)
                                {
                                    item.VideoUrl = xmlToolsNode.Attributes["videourl"].Value.Trim();
                                }
                                else
                                {
                                    item.VideoUrl = "";
                                }
                            }
                            catch
                            {

                            }
                            if (textAndDescription.Length > 1) item.Description = textAndDescription[1];
                            // e.g. group keyName "Main" and item keyName "Open" give "GMainOpen".
                            item.KeyName = group.KeyName + xmlToolsNode.Attributes["keyName"].Value.Trim();
                        }
                        catch
                        {
                        }
                        group.Items.Add(item);
                    }
                }
                catch
                {
                }
                // The group is added even if its attributes failed, holding whatever items were
                // read before the failure.
                model.SystemToolsList.Add(group);
            }


            return model.SystemToolsList;
        }

        /// <summary>
        /// 根据类的全名、集合泛型获取菜单项目
        /// </summary>
        /// <param name="className">类的全名如：OBLERIX.WinAPI.All.frmOpenFileTools</param>
        /// <param name="list">集合泛型</param>
        /// <returns></returns>
        public Model_SystemToolsMenu.Item GetItemByClassName(string className, List<Model_SystemToolsMenu.Item> list)
        {
            if (list == null) return null;
            foreach (Model_SystemToolsMenu.Item item in list)
            {
                // Matches an exact class name or one followed by "?", e.g. "A.B.Form" matches
                // "A.B.Form?x=1"; only the top level of the list is searched, not ChildItems.
                if (item.ClassFullName == className || item.ClassFullName.Contains(className + "?"))
                    return item;
            }

            return null;
        }

        #endregion
    }
}
