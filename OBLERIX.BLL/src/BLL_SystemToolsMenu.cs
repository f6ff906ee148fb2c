/*
 * A thin pass-through over DAL_SystemToolsMenu: every method forwards to the one DAL instance this
 * object owns, and Model reads and writes that DAL's model directly. Refresh is forwarded to the
 * same DAL, so the lists read afterwards come from whatever state it reloads. Nothing here
 * filters, caches or wraps the values the DAL returns.
 */
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    public class BLL_SystemToolsMenu
    {
        /// <summary>
        /// 获取或设置工具菜单的模型属性
        /// </summary>
        public OBLERIX.Model.Model_SystemToolsMenu Model { get { return dal.Model; } set { dal.Model = value; } }

        /// <summary>
        /// The constructor replaces this with an instance built from isInitializationModel, so
        /// every member works against that replacement.
        /// </summary>
        protected readonly DAL.DAL_SystemToolsMenu dal = new OBLERIX.DAL.DAL_SystemToolsMenu();

        /// <summary>
        ///  构造并初始化模型
        /// </summary>
        /// <param name="isInitializationModel">是否进行初始化模型</param>
        public BLL_SystemToolsMenu(bool isInitializationModel = true)
        {
            // isInitializationModel defaults to true and is passed straight to the DAL
            // constructor, where any model initialisation it controls takes place.
            dal = new OBLERIX.DAL.DAL_SystemToolsMenu(isInitializationModel);
        }

        public void Refresh()
        {
            dal.Refresh();
        }

        /// <summary>
        /// 获取默认启动界面
        /// </summary>
        /// <returns></returns>
        public Model.Model_SystemToolsMenu.DefaultWelcomeForm GetDefaultWelcomeForm()
        {
            return dal.GetDefaultWelcomeForm();
        }

        /// <summary>
        /// 获取引用的DLL文件列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_SystemToolsMenu.DllFile> GetImportDllList()
        {
            return dal.GetImportDllList();
        }

        /// <summary>
        /// 主菜单导航栏
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_SystemToolsMenu.Item> GetSystemMenuList()
        {
            return dal.GetSystemMenuList();
        }

        /// <summary>
        /// 系统快捷工具中的项
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_SystemToolsMenu.Item> GetSystemQuickTools()
        {
            return dal.GetSystemQuickTools();
        }

        /// <summary>
        /// 获取系统工具列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_SystemToolsMenu.ToolsGroup> GetSystemToolsList()
        {
            return dal.GetSystemToolsList();
        }

        
        /// <summary>
        /// 根据类名获取菜单项
        /// </summary>
        /// <param name="className">模块的类名</param>
        /// <param name="list">一个Item列表的集合，相当于菜单列表</param>
        /// <returns></returns>
        public Model.Model_SystemToolsMenu.Item GetItemByClassName(string className, List<Model.Model_SystemToolsMenu.Item> list)
        {
            // The caller supplies the list to search, such as the result of GetSystemMenuList or
            // GetSystemQuickTools; the matching rule lives in the DAL.
            return dal.GetItemByClassName(className, list);
        }

    }
}
