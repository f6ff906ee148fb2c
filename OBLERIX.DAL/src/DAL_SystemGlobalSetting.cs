/*
 * Keeps the system-wide settings model as XML in the configuration row whose Sconfig_Code is
 * "SystemGlobalSetting", and provides static helpers for the tb_Version table and for renaming two
 * tables. The constructor either loads that row's XML into Model through DAL_SaveXMLConfig or
 * creates the row from an empty root document. UpdateSystemGlobalSetting serializes a model
 * through the same wrapper and writes the text back to the row. The static helpers build SQL text,
 * doubling quotes with SqlEscape, and run it through SQLHelper, and the readers take the
 * tb_Version row with the lowest ID.
 */
using System;
using System.Data.SqlClient;

using OBLERIX.Model;
using OBLERIX.Helper;

using OBLERIX.WinAPI;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 系统全局设置DAL  2014-11-12
    /// </summary>
    public class DAL_SystemGlobalSetting
    {
        DAL_ErpSystemConfigure scfDal = new DAL_ErpSystemConfigure();//数据库配置DAL
        Model_ErpSystemConfigure scfModel = new Model_ErpSystemConfigure();
        /// <summary>
        /// Assigned on both constructor paths; UpdateSystemGlobalSetting relies on it.
        /// </summary>
        DAL_SaveXMLConfig sxmlDal = null;
        private string rootNodeName = "SystemGlobalSetting";//系统全局设置节点名称
        Model_SystemGlobalSetting model = new Model_SystemGlobalSetting();

        /// <summary>
        /// 系统全局设置
        /// </summary>
        public Model_SystemGlobalSetting Model
        {
            get { return model; }
            set { model = value; }
        }

        #region 构造函数
        public DAL_SystemGlobalSetting()
        {
            // The row is looked up by its code, which equals the root element name used in the
            // stored XML.
            bool IsExist = scfDal.Exists("Sconfig_Code", rootNodeName);
            if (IsExist)
            {
                scfModel = (Model_ErpSystemConfigure)scfDal.GetModelObject("Sconfig_Code", rootNodeName);
                // Reads the stored XML into Model, overwriting defaults for each element that is
                // found.
                sxmlDal = new DAL_SaveXMLConfig(scfModel.Sconfig_Value, Model, rootNodeName);
            }
            else
            {
                // Null XML makes the wrapper use an empty root document, so Model keeps its
                // defaults and the row created below holds that empty document for the next
                // construction.
                sxmlDal = new DAL_SaveXMLConfig(null, Model, rootNodeName);
                scfModel.Sconfig_Code = rootNodeName;
                scfModel.Sconfig_Name = "系统全局设置";
                scfModel.Sconfig_Order = 99;
                scfModel.Sconfig_IsEnabled = true;
                scfModel.Sconfig_Remark = "保存系统全局设置Xml值";
                scfModel.Sconfig_Type = "System";
                scfModel.Sconfig_CreateDatetime = DateTime.Now;
                scfModel.Sconfig_Value = sxmlDal.XmlString;
                scfModel.Sconfig_CreateName = "System";
                scfDal.Add(scfModel);
            }
        }
        #endregion

        /// <summary>
        /// 更新系统全局设置
        /// </summary>
        /// <returns></returns>
        public bool UpdateSystemGlobalSetting(Model_SystemGlobalSetting model)
        {
            // Writes the argument's properties, not Model's; the wrapper's result is ignored.
            sxmlDal.UpdateXMLConfig(model);
            // The refreshed XML goes into scfModel, which holds the loaded or just-added row, and
            // the Update result is returned.
            scfModel.Sconfig_Value = sxmlDal.XmlString;
            return scfDal.Update(scfModel, "Sconfig_Code", "=", "ID");
        }

        #region 数据库维护
        /// <summary>
        /// 给聚合客户表、订单表 改名
        /// </summary>
        public static void RenameTableName()
        {
            try
            {
                //修改聚合调整表的名称
                string strName = "EXEC sp_rename 'tempTB_AggregationCustomer','tempTB_AggregationCustomer" + DateTime.Now.ToString("yyyyMMddhhmmssfff") + "'";
                // If this throws, the order-table rename is skipped, and no exception reaches the
                // caller.
                SQLHelper.ExecuteSql(strName);

                //修改订单表的名称
                strName = "EXEC sp_rename 'tb_ErpOrderDigital','tb_ErpOrderDigita1'";
                SQLHelper.ExecuteSql(strName);
            }
            catch
            {
            }
        }

        /// <summary>
        /// 给聚合客户表、订单表 还原名称
        /// </summary>
        /// <param name="aggregationCustomerName">聚合客户表名</param>
        public static void RestoreTableName(string aggregationCustomerName)
        {
            try
            {
                //修改聚合调整表的名称
                string strName = "EXEC sp_rename '" + SqlEscape(aggregationCustomerName) + "','tempTB_AggregationCustomer'";
                // Skipped when the name is already the target, and when the table does not exist,
                // so a missing table runs no rename.
                if (aggregationCustomerName != "tempTB_AggregationCustomer")
                {
                    if (SQLHelper.TabExists(aggregationCustomerName))
                    {
                        SQLHelper.ExecuteSql(strName);
                    }
                }

                //修改订单表的名称
                strName = "EXEC sp_rename 'tb_ErpOrderDigita1','tb_ErpOrderDigital'";
                if (SQLHelper.TabExists("tb_ErpOrderDigita1"))
                {
                    SQLHelper.ExecuteSql(strName);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 初始化版本表 插入一条
        /// </summary>
        /// <param name="version">版本号</param>
        /// <param name="controlCommand">控制码(前4位)+校验码(后3位)</param>
        /// <returns>返回True成功</returns>
        public static bool AddDatabaseTBVersion(string version = "1508050",string controlCommand="")
        {
            bool Result = false;
            string strSql = @"INSERT INTO [dbo].[tb_Version]([TV_Version],[TV_ControlCommand],[TV_CreateDatetime],[TV_UpdateDatetime])
                VALUES('" + SqlEscape(version) + "' ,'" + SqlEscape(controlCommand) + "',getdate(),getdate())";
            #region 如果表中没有数据则添加一条
            // Inserts only into an empty table; if any row exists nothing is written and the
            // result is still true.
            if (!SQLHelper.Exists("select top 1 [id] FROM [dbo].[tb_Version] order by id asc"))
            {
                int result = SQLHelper.ExecuteSql(strSql);
                if (result > 0)
                {
                    Result = true;
                }
            }
            else
            {
                Result = true;
            }
            #endregion
            return Result;
        }

        /// <summary>
        /// 修改系统默认版本
        /// </summary>
        /// <param name="version">版本号</param>
        /// <returns></returns>
        public static bool UpdateDatabaseVersion(string version = "1508050")
        {
            bool Result = false;
            // There is no WHERE clause, so every row is updated; true when at least one row
            // changed.
            string strSql = @"UPDATE [dbo].[tb_Version] SET [TV_UpdateDatetime]=getdate(),[TV_Version] = '" + SqlEscape(version) + "'";
            int result = SQLHelper.ExecuteSql(strSql);
            if (result > 0)
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// 修改系统默认控制码
        /// </summary>
        /// <param name="controlCommand">系统默认控制码(前4位)+校验码(后3位)</param>
        /// <returns></returns>
        public static bool UpdateDatabaseControlCommand(string controlCommand = "")
        {
            bool Result = false;
            // Updates every row as well, and returns false when the table is empty.
            string strSql = @"UPDATE [dbo].[tb_Version] SET [TV_UpdateDatetime]=getdate(),[TV_ControlCommand] = '" + SqlEscape(controlCommand) + "'";
            int result = SQLHelper.ExecuteSql(strSql);
            if (result > 0)
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// 更新运行时间
        /// </summary>
        /// <param name="validDateRun">运行时间</param>
        /// <returns></returns>
        public static bool UpdateValidDateRun(DateTime validDateRun)
        {
            bool Result = false;
            // The DateTime is turned into text by default string conversion, which follows the
            // current culture.
            string strSql = @"UPDATE [dbo].[tb_Version] SET [TV_UpdateDatetime]=getdate(),[TV_ValidDateRun] = '" + validDateRun + "'";
            int result = SQLHelper.ExecuteSql(strSql);
            if (result > 0)
            {
                Result = true;
            }
            return Result;
        }

        /// <summary>
        /// 获取运行时间
        /// </summary>
        /// <returns></returns>
        public static DateTime GetValidDateRun()
        {
            try
            {
                // Values shorter than 10 characters are ignored, and the lowest-ID remaining row
                // is read.
                string strSql = @"select top 1 [TV_ValidDateRun] FROM [dbo].[tb_Version] where len([TV_ValidDateRun])>=10 order by id asc";
                object obj = SQLHelper.GetSingle(strSql);
                if (obj != null)
                {
                    return Convert.ToDateTime(obj.ToString());
                }
                // Used when no row qualifies; a value that cannot be converted also ends here
                // through the catch.
                return CustomPublicMethod.GetNullDateTime();
            }
            catch 
            {
                return CustomPublicMethod.GetNullDateTime();
            }

        }

        /// <summary>
        /// 获取系统默认版本
        /// </summary>
        /// <returns>成功返回版本号</returns>
        public static string GetDatabaseVersion()
        {
            string strSql = @"select top 1 [TV_Version] FROM [dbo].[tb_Version] order by id asc";
            // Returns "" when GetSingle gives null; StrVersionNumber in DAL_GridViewDisplayIndex
            // caches this value.
            object obj = SQLHelper.GetSingle(strSql);
            if (obj != null)
            {
                return obj.ToString();
            }
            return "";
        }
        /// <summary>
        /// 获取系统默认控制码(前4位)+校验码(后3位)
        /// </summary>
        /// <returns>成功返回控制码</returns>
        public static string GetDatabaseControlCommand()
        {
            string strSql = @"select top 1 [TV_ControlCommand] FROM [dbo].[tb_Version] order by id asc";
            object obj = SQLHelper.GetSingle(strSql);
            if (obj != null)
            {
                return obj.ToString();
            }
            return "";
        }

        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Null becomes "" and single quotes are doubled so the value stays inside its quoted
            // literal.
            return value == null ? "" : value.Replace("'", "''");
        }

    }
}
