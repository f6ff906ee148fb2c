/*
 * Gives access to system configuration: an XML node reader and writer, a lazily loaded static copy
 * of the configuration model, and getters and setters for ports, server address and interface
 * flags. Every method hands its arguments to DAL_Config: the static ones to its static members,
 * the rest to the DAL_Config that each instance owns. The static CurrentConfigModel is shared
 * across the process. It is loaded from GetModelSysConfig on the first read only.
 */
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.Model;

/*
 *功能说明:业务层类,处理对实体的逻辑功能,系统配置.
 *源代码文件采用.net4.0 及C#语言编写
 * */

namespace OBLERIX.BLL
{
    public class BLL_Config
    {
        /// <summary>
        /// Each BLL_Config builds its own DAL_Config, including the temporary instance that the
        /// CurrentConfigModel getter creates.
        /// </summary>
        private readonly DAL_Config dal = new DAL_Config();
        public BLL_Config()
        { }

        /// <summary>
        /// Backing store for CurrentConfigModel; null means not loaded yet.
        /// </summary>
        private static Model_Config currentConfigModel = null;

        /// <summary>
        /// 系统配置数据
        /// (当前配置数据)
        /// </summary>
        public static Model_Config CurrentConfigModel
        {
            get
            {
                // Loads only while the field is null. If GetModelSysConfig returns null, the next
                // read tries again. Once loaded, later changes to the stored configuration are not
                // seen until the field is replaced.
                if (currentConfigModel == null)
                {
                    currentConfigModel = new BLL_Config().GetModelSysConfig();
                }
                return currentConfigModel;
            }
            // Assigning null makes the next read load fresh data. Assigning a model makes it the
            // shared copy but does not save it anywhere.
            set { currentConfigModel = value; }
        }

        /// <summary>
        /// XML:根据正则节点名称得到节点value的值(只取第一个)
        /// </summary>
        public static string GetNodeNameToInnerText(string nodeName)
        {
            return DAL_Config.GetNodeNameToInnerText(nodeName);
        }
        /// <summary>
        /// XML:根据正则节点名称跟新节点value的值(只第一个)
        /// </summary>
        public static bool UpdateNodeNameToInnerText(string nodeName, string value)
        {
            return DAL_Config.UpdateNodeNameToInnerText(nodeName, value);
        }

        /// <summary>
        /// 得到一个对象实体(系统配置)
        /// </summary>
        public Model_Config GetModelSysConfig()
        {
            return dal.GetModelSysConfig();
        }
        /// <summary>
        /// XML:更新系统配置数据
        /// </summary>
        public bool UpdateSysConfig(Model_Config model)
        {
            // Writes through the DAL only and does not touch CurrentConfigModel. Unless the caller
            // changed that same object, the shared copy keeps its old values.
            return dal.UpdateSysConfig(model);
        }

        /// <summary>
        /// 返回服务端数据模型
        /// </summary>
        public Model_ServerConfig GetModelServerSysConfig()
        {
            return dal.GetModelServerSysConfig();
        }
        /// <summary>
        /// 更新服务端模型数据
        /// </summary>
        public bool UpdateSysServerConfig(Model_ServerConfig model)
        {
            return dal.UpdateSysServerConfig(model);
        }

        /// <summary>
        /// 获取文件传输Port最大值是10000，最小值是1000
        /// </summary>
        public int GetFileTransferPort()
        {
            return dal.GetFileTransferPort();
        }
        /// <summary>
        /// 获取本机IP的Port
        /// </summary>
        public int GetLocalPort()
        {
            return dal.GetLocalPort();
        }
        /// <summary>
        /// 获取服务器IP的Port
        /// </summary>
        public int GetServerPort()
        {
            return dal.GetServerPort();
        }
        /// <summary>
        /// 获取服务器域名或IP
        /// </summary>
        public string GetServerHostOrIP()
        {
            return dal.GetServerHostOrIP();
        }
        /// <summary>
        /// 获取 IsToosClick
        /// </summary>
        public bool GetIsToosClick()
        {
            return dal.GetIsToosClick();
        }
        /// <summary>
        /// 修改是否显示收银工具的单击事件
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public bool UpdateIsToosClick(string bl)
        {
            // The flag goes in as a string, while GetIsToosClick returns a bool. The text is
            // passed on without conversion.
            return dal.UpdateIsToosClick(bl);
        }

        /// <summary>
        /// 得到一个对象实体_新SysConfig
        /// </summary>
        public Model_Config GetModel_SysConfig()
        {
            // A second loader next to GetModelSysConfig. CurrentConfigModel uses
            // GetModelSysConfig, not this one.
            return dal.GetModel_SysConfig();
        }
        /// <summary>
        /// 修改当前的修改模式
        /// </summary>
        /// <param name="interfaceName">nop/op</param>
        /// <returns></returns>
        public bool UpdateInterfaceSelect(string interfaceName)
        {
            return dal.UpdateInterfaceSelect(interfaceName);
        }
        /// <summary>
        /// 获取当前的修改模式
        /// </summary>
        /// <returns></returns>
        public string GetInterfaceSelect()
        {
            return dal.GetInterfaceSelect();
        }

        /// <summary>
        /// 更新是否显示收银软件左侧功能菜单的介绍文字
        /// </summary>
        /// <param name="bl"></param>
        /// <returns></returns>
        public bool Update_IsShowToolsDescription(bool bl)
        {
            return dal.Update_IsShowToolsDescription(bl);
        }

        /// <summary>
        /// 获取是否显示收银软件左侧功能菜单的介绍文字
        /// </summary>
        /// <returns></returns>
        public bool Get_IsShowToolsDescription()
        {
            return dal.Get_IsShowToolsDescription();
        }


        /// <summary>
        /// 更新系统配置数据-不修改服务器配置
        /// </summary>
        public bool Update_SysConfig(Model_Config model)
        {
            return dal.Update_SysConfig(model);
        }
    }
}
