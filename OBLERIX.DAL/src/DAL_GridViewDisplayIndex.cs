/*
 * Stores and reads each account's column layout per grid in tb_GridViewDisplayIndex, as a
 * DisplayIndexValue string of "name:value|" segments, or "name:bool:value|" when each segment also
 * carries a visibility flag. Lookups go through the inherited GetList with a filter built from
 * account and grid ID, where SqlEscape doubles single quotes, and the row with the lowest ID wins.
 * GetGridViewDisplayIndexModel returns that row or an unsaved model with ID 0, and the save
 * methods use that ID to choose between Add and Update. GetGridViewShowColumns falls back to the
 * caller's original column list when nothing usable is stored, and writes that default back on a
 * background thread. The remaining helpers convert between comma-separated names, segment strings
 * and name-to-value dictionaries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Threading;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System.Linq;

namespace OBLERIX.DAL
{
    /// <summary> 
    /// 数据访问类:DAL_GridViewDisplayIndex
    /// </summary>
    public class DAL_GridViewDisplayIndex : BaseDAL.BaseDAL_GridViewDisplayIndex
    {
        /// <summary>
        /// Shared instance through which the static methods reach the inherited instance members
        /// GetList, Add, Update and DataRowToModelObject.
        /// </summary>
        private static DAL_GridViewDisplayIndex dal = new DAL_GridViewDisplayIndex();
        private static string _strVersionNumber;
        public DAL_GridViewDisplayIndex()
        { }

        public static string StrVersionNumber
        {
            get
            {
                // An empty cached value counts as unset, so while GetDatabaseVersion keeps
                // returning "" every read queries the database again.
                if (string.IsNullOrEmpty(_strVersionNumber))
                {
                    _strVersionNumber = DAL_SystemGlobalSetting.GetDatabaseVersion();
                }
                return DAL_GridViewDisplayIndex._strVersionNumber;
            }
            // Setting null or "" makes the next read query the database again.
            set { DAL_GridViewDisplayIndex._strVersionNumber = value; }
        }

        /// <summary>
        /// 更新列显示顺序数据库
        /// </summary>
        /// <param name="account">账户</param>
        /// <param name="gridViewID">容器对象ID</param>
        /// <param name="DisplayIndexValue">显示的列|如：Name,IsChecked,Age</param>
        public static bool UpdateGridViewDisplayIndexModel(string account, string gridViewID, string DisplayIndexValue, string StrVerNumber)
        {
            // Any exception, including a database failure, turns into false, so the caller cannot
            // tell a failed lookup from a failed write.
            try
            {
                // Returns the stored row or a fresh model with ID 0, and that ID picks the insert
                // or update branch below.
                Model_GridViewDisplayIndex model = GetGridViewDisplayIndexModel(account, gridViewID);
                // Trailing separators are removed before storing, e.g. "Name:100|Age:100|" is
                // saved as "Name:100|Age:100".
                model.DisplayIndexValue = DisplayIndexValue.TrimEnd('|');
                model.VerNumber = StrVerNumber;
                // Only a positive ID updates; zero or a negative ID inserts a new row.
                if (model.ID > 0)
                {
                    return dal.Update(model);
                }
                else
                {
                    return dal.Add(model);
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 生成小于字符=”列名:100|“,格式
        /// </summary>
        /// <param name="DisplayIndexValue"></param>
        /// <returns></returns>
        public static string UpdateGridViewDisplayIndexModel(string DisplayIndexValue)
        {
            string strModelColumn = "";
            // Each comma-separated name is trimmed and given ":100|", e.g. "Name, Age" returns
            // "Name:100|Age:100|"; an empty input yields ":100|" and null throws at Split.
            string[] gridViewIDList = DisplayIndexValue.Split(',');//原始列
            List<string> list = new List<string>(gridViewIDList);
            for(int i = 0; i < list.Count;i++ )
            {
                strModelColumn += list[i].Trim() + ":100|";
            }
            return strModelColumn.TrimEnd(',');
        }

        /// <summary>
        /// 删除记录
        /// </summary>
        public static bool DeleteGridViewDisplayIndexModel(string account, string gridViewID)
        {
            // Removes every row for the account and grid, and returns true only when at least one
            // row was deleted.
            if (SQLHelper.ExecuteSql("delete tb_GridViewDisplayIndex where Account = '" + SqlEscape(account) + "' And GridViewID = '" + SqlEscape(gridViewID) + "'") > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 读取单个实体
        /// </summary>
        /// <param name="account">账户</param>
        /// <param name="gridViewID">容器对象ID</param>
        /// <returns></returns>
        public static Model_GridViewDisplayIndex GetGridViewDisplayIndexModel(string account, string gridViewID)
        {
            // Sorting by "ID asc" puts the lowest-ID match first, and only that row is used below.
            DataSet ds = dal.GetList(" account='" + SqlEscape(account) + "' and gridViewID='" + SqlEscape(gridViewID) + "' ", "ID asc");
            Model_GridViewDisplayIndex model = null;
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    model = (Model_GridViewDisplayIndex)dal.DataRowToModelObject(ds.Tables[0].Rows[0]);
                }
            }

            // No row found: the placeholder has ID 0, which both save paths treat as "insert".
            if (model == null)
            {
                model = new Model_GridViewDisplayIndex();
                model.Account = account;
                model.GridViewID = gridViewID;
                model.ID = 0;
                model.DisplayIndexValue = "";
            }
            return model;
        }

        /// <summary>
        /// 保存model
        /// </summary>
        public static void SaveGridViewDisplayIndex(Model_GridViewDisplayIndex model)
        {
            // Exactly 0 inserts and any other ID updates; the Add or Update result is discarded,
            // so failures are not reported.
            if (model.ID == 0)
            {
                dal.Add(model);
            }
            else
            {
                dal.Update(model);
            }
        }

        /// <summary>
        /// 修改或新增model
        /// </summary>
        /// <param name="account"></param>
        /// <param name="gridViewID"></param>
        /// <param name="displayIndexValue"></param>
        public static void SaveGridViewDisplayIndex(string account, string gridViewID, string displayIndexValue)
        {
            // The value is stored exactly as given; unlike the four-argument update, no trailing
            // '|' is trimmed.
            Model_GridViewDisplayIndex model = DAL_GridViewDisplayIndex.GetGridViewDisplayIndexModel(account, gridViewID);
            model.DisplayIndexValue = displayIndexValue;
            SaveGridViewDisplayIndex(model);
        }

        /// <summary>
        /// 获取列显示顺序
        /// </summary>
        /// <param name="account">账号</param>
        /// <param name="gridViewID">表格对象ID</param>
        /// <param name="StrOriginalColumns">表格初始列集合|如Name,IsChecked,Age</param>
        /// <returns>返回 <列名,对应编号></returns>
        public static Dictionary<string, string> GetGridViewShowColumns(string account, string gridViewID, string StrOriginalColumns)
        {
            Dictionary<string, string> dictColumns = new Dictionary<string, string>();
            // With an empty account or grid ID no query runs and the default branch below is
            // always taken.
            if (!string.IsNullOrEmpty(account) && !string.IsNullOrEmpty(gridViewID))
            {
                DataSet ds = dal.GetList(" account='" + SqlEscape(account) + "' and gridViewID='" + SqlEscape(gridViewID) + "' ", "ID asc");
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // An empty stored string parses to an empty dictionary, which also falls
                        // through to the default branch.
                        dictColumns = GetListColumnDisplayValue(dt.Rows[0]["DisplayIndexValue"].ToString().Trim());
                    }
                }
            }

            // Default path, e.g. StrOriginalColumns "Name,Age" gives {Name:"100", Age:"100"} and
            // StrModelColumn "Name:100|Age:100|".
            if(dictColumns.Count <= 0){
                string StrModelColumn = "";
                string[] gridViewIDList = StrOriginalColumns.Trim().Split(',');//原始列
                List<string> list = new List<string>(gridViewIDList);
                for(int i = 0; i < list.Count;i++ )
                {
                    // A repeated column name makes Dictionary.Add throw ArgumentException, and a
                    // null StrOriginalColumns throws at Trim above.
                    dictColumns.Add(list[i].Trim(),"100");
                    StrModelColumn += list[i].Trim() + ":100|";
                }

                // The write-back runs on a new thread, so this method returns without waiting; it
                // passes the same account and grid ID, even when empty, and any error ends in that
                // method's catch.
                Thread th = new Thread(delegate()
                {
                    UpdateGridViewDisplayIndexModel(account, gridViewID, StrModelColumn, StrVersionNumber);
                });
                th.Start();
            }
            return dictColumns;
        }

        /// <summary>
        /// 获取列名集合
        /// </summary>
        /// <param name="dictColumns"><列名,显示宽度></param>
        /// <returns>返回以逗号分隔的列名</returns>
        public static string GetGridViewShowColumns(Dictionary<string, string> dictColumns)
        {
            string GadViewColumns = "";
            // Keys are joined in the dictionary's enumeration order; an empty dictionary returns
            // "".
            foreach (string key in dictColumns.Keys) {
                GadViewColumns += key.Trim() + ",";
            }

            return GadViewColumns.TrimEnd(',');
        }

        /// <summary>
        /// 获取列显示顺序
        /// </summary>
        /// <param name="StrColumns">列名:显示宽度|</param>
        /// <returns>返回 <列名,显示宽度></returns>
        public static Dictionary<string, string> GetListColumnDisplayValue(string StrColumns)
        {
            Dictionary<string, string> dictColumns = new Dictionary<string, string>();
            if (!string.IsNullOrEmpty(StrColumns))
            {
                // A trailing '|' leaves an empty last element, which the loop skips.
                string[] list = StrColumns.Trim().Split('|');
                //去掉空值，得到真实的列数
                bool IsVisible = false;
                // The whole string is checked once, so one segment containing "False" or ":True:"
                // makes every segment parse as "name:bool:value", e.g.
                // "Name:True:120|Age:False:80|" yields {Name:"120"}, while "Name:120|Age:80"
                // yields both columns.
                if (StrColumns.Trim().IndexOf("False")!=-1 || StrColumns.Trim().IndexOf(":True:")!=-1)
                {
                    IsVisible = true;
                }
                for (int i = 0; i < list.Length; i++)
                {
                    if (!string.IsNullOrEmpty(list[i].Trim()))
                    {
                        string[] strP = list[i].Trim().Split(':');
                        if (IsVisible)
                        {
                            // Nothing is caught here: non-boolean text makes Convert.ToBoolean
                            // throw FormatException, a segment with too few parts throws
                            // IndexOutOfRangeException, and a repeated name throws
                            // ArgumentException, all reaching the caller.
                            if (Convert.ToBoolean(strP[1]))
                            {
                                dictColumns.Add(strP[0].Trim(), strP[2].Trim());
                            }
                        }
                        else
                        {
                            dictColumns.Add(strP[0].Trim(), strP[1].Trim());
                        }
                    }
                }
            }
            return dictColumns;
        }

        /// <summary>
        /// 获取列显示顺序
        /// </summary>
        /// <param name="StrColumns">列名</param>
        /// <returns>返回 <列名,显示宽度></returns>
        public static Dictionary<string, string> GetdictColumns(string StrColumns)
        {
            // Same result as the default branch of GetGridViewShowColumns, but nothing is written
            // to the database; each name is trimmed, and a repeated name throws.
            Dictionary<string, string> dictColumns = new Dictionary<string, string>();
            string[] gridViewIDList = StrColumns.Split(',');//原始列
            List<string> list = new List<string>(gridViewIDList);
            for (int i = 0; i < list.Count; i++)
            {
                dictColumns.Add(list[i].Trim(), "100");
            }
            return dictColumns;
        }

        /// <summary>
        /// 获取列显示顺序
        /// </summary>
        /// <param name="account">账户</param>
        /// <param name="gridViewID">表格对象ID</param>
        /// <returns>返回以逗号分隔的列名</returns>
        public static string GetStringColumns(string account, string gridViewID)
        {
            string StrColumns = "";
            if (!string.IsNullOrEmpty(account) && !string.IsNullOrEmpty(gridViewID))
            {
                DataSet ds = dal.GetList(" account='" + SqlEscape(account) + "' and gridViewID='" + SqlEscape(gridViewID) + "' ", "ID asc");
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        string[] list = dt.Rows[0]["DisplayIndexValue"].ToString().Trim().Split('|');
                        //去掉空值，得到真实的列数
                        bool IsVisible = false;
                        // Only "False" switches to three-part parsing here; a string whose flags
                        // are all True is read as two-part, and since the name is always strP[0]
                        // the result is still correct, e.g. "Name:True:120|Age:True:80" gives
                        // "Name,Age".
                        if (dt.Rows[0]["DisplayIndexValue"].ToString().Trim().IndexOf("False") != -1)
                        {
                            IsVisible = true;
                        }
                        for (int i = 0; i < list.Length; i++)
                        {
                            if (!string.IsNullOrEmpty(list[i].Trim()))
                            {
                                string[] strP = list[i].Trim().Split(':');
                                if (IsVisible)
                                {
                                    if (Convert.ToBoolean(strP[1]))
                                    {
                                        StrColumns += strP[0].Trim() + ",";
                                    }
                                }
                                else
                                {
                                    StrColumns += strP[0].Trim() + ",";
                                }
                            }
                        }
                    }
                }
            }
            // Returns "" when there is no row, no account or grid ID, or no visible column.
            return StrColumns.TrimEnd(',');
        }

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlEscape(string value)
        {
            // Null becomes "" and each single quote is doubled, e.g. "a'b" becomes "a''b", so the
            // value stays inside the quoted SQL literal.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
