/*
 * Business logic for ERP user records and for the signed-in user's session and permissions.
 * Instance methods mostly forward to the inherited dal object. Static fields hold process-wide
 * state: the logged-in user, that user's rights table and merged rights, the role and template
 * caches, and the inactivity-timeout clock. A permission check goes through GetModuleBlockName to
 * prefix the module and key names, then through GetRights. GetRights grants every key except
 * SalesPositive to administrator roles or the fixed UID, and otherwise looks the key up in the
 * merged rights model. Rights for any sID other than the current company's are read from
 * _LoginPrivilegeValueList, so that list must be filled before group queries. The remaining
 * methods build daily work lists, sign-on logs, store/department/user trees and login tokens.
 */
using Newtonsoft.Json.Linq;
using OBLERIX.Command;
using OBLERIX.CustomAttributes;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Model;
using OBLERIX.WinAPI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 关于用户表的bll类文件
    /// </summary>
    public partial class BLL_ErpUser : BLL.BaseBLL.BaseBLL_ErpUser
    {
        /// <summary>
        /// Adds no setup beyond the base constructor; every instance method below relies on the
        /// inherited dal object.
        /// </summary>
        public BLL_ErpUser()
        { }

        #region  DAL层访问对象

        /// <summary>
        /// Exposes the same dal instance the instance methods use, so callers can reach DAL methods
        /// that have no wrapper here.
        /// </summary>
        public DAL.DAL_ErpUser UDal
        {
            get { return dal; }
        }

        #endregion

        #region 用户操作

        /// <summary>
        /// 得到查询用户表视图信息
        /// </summary>
        public DataSet GetView_tb_ErpUser(string StrWhere)
        {
            // The filter fragment goes to the DAL unchanged, so the caller is responsible for its
            // syntax and for escaping any values in it.
            return dal.GetView_tb_ErpUser(StrWhere);
        }

        /// <summary>
        /// 绑定用户的照片地址
        /// </summary>
        /// <param name="User_Account"></param>
        /// <returns></returns>
        public bool updateUser_HeadImgePath(string User_Account)
        {
            // No check on the account here; the boolean is whatever the DAL reports. The two
            // methods that follow work the same way.
            return dal.updateUser_HeadImgePath(User_Account);
        }
        /// <summary>
        /// 绑定用户身份证正面的照片地址
        /// </summary>
        /// <param name="User_Account"></param>
        /// <returns></returns>
        public bool updateUser_PositiveID(string User_Account)
        {
            return dal.updateUser_PositiveID(User_Account);
        }
        /// <summary>
        /// 绑定用户身份证反面的照片地址
        /// </summary>
        /// <param name="User_Account"></param>
        /// <returns></returns>
        public bool updateUser_IDNegative(string User_Account)
        {
            return dal.updateUser_IDNegative(User_Account);
        }


        #endregion


        #region 处理员工操作界面的方法

        /// <summary>
        /// 处理员工的
        /// </summary>
        /// <param name="StrCompleteStatus"></param>
        /// <returns></returns>
        public List<object> MyJobData(string StrCompleteStatus, string StrDataTime, string user_EmployeeID = "")
        {
            #region 装载订单数据

            // StrWhere filters order rows by work time, StrDataWhere filters client service tasks,
            // and StrUser_EmployeeIDWhere limits orders to one employee. Each stays empty unless a
            // status branch fills it. With an unrecognized StrCompleteStatus, dtOrder stays an
            // empty table and the task query receives an empty filter.
            string StrWhere = "";
            string StrUser_EmployeeIDWhere = "";
            string StrDataWhere = "";
            DataTable dtOrder = new DataTable();
            List<object> ls = new List<object>();
            if (!string.IsNullOrEmpty(user_EmployeeID))
            {
                // SqlSafe doubles single quotes before the ID goes into the literal, so O'Neil
                // becomes O''Neil.
                StrUser_EmployeeIDWhere += " 员工编号 = '" + SqlSafe(user_EmployeeID) + "' ";
            }
            // The three statuses work as follows. "Not" means unfinished items for the single date
            // StrDataTime. "OuntNot" means unfinished items strictly before StrDataTime. "OK"
            // means finished items on that date.
            if (StrCompleteStatus == "OuntNot" || StrCompleteStatus == "Not")
            {
                if (StrCompleteStatus == "Not")
                {
                    // StrDataTime is passed as both the start and the end bound of the 工作时间 range.
                    // The task filter pairs Cst_CompletionIntStatus = 0, which selects unfinished
                    // tasks, with the same range on Cst_TaskTermTime.
                    StrWhere = OtherCommonModel.GetDateTime("工作时间", StrDataTime, StrDataTime, 1, "And");
                    StrDataWhere = " And Cst_CompletionIntStatus = 0" + OtherCommonModel.GetDateTime("Cst_TaskTermTime", StrDataTime, StrDataTime, 1, "And");
                    dtOrder = BLL_ErpOrderView.GetData_DailyWork_DayWorkNot(StrWhere, StrUser_EmployeeIDWhere);
                }
                else
                {
                    // Convert.ToDateTime throws on an unparsable StrDataTime before any query
                    // runs. Reformatting to yyyy-MM-dd HH:mm:ss keeps the SQL literal independent
                    // of how the caller wrote the date.
                    StrWhere = " And 工作时间 < '" + Convert.ToDateTime(StrDataTime).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    StrDataWhere = " And Cst_CompletionIntStatus = 0 And Cst_TaskTermTime < '" + Convert.ToDateTime(StrDataTime).ToString("yyyy-MM-dd HH:mm:ss") + "'";
                    dtOrder = BLL_ErpOrderView.GetData_DailyWork_DayWorkNot(StrWhere, StrUser_EmployeeIDWhere);
                }
            }
            else if (StrCompleteStatus == "OK")
            {
                StrWhere = OtherCommonModel.GetDateTime("工作时间", StrDataTime, StrDataTime, 1, "And");
                // Finished tasks use Cst_CompletionIntStatus = 1 with the same one-date range that
                // the order filter uses.
                StrDataWhere = " And Cst_CompletionIntStatus = 1" + OtherCommonModel.GetDateTime("Cst_TaskTermTime", StrDataTime, StrDataTime, 1, "And");
                dtOrder = BLL_ErpOrderView.GetData_DailyWork_DayWorkOK(StrWhere, StrUser_EmployeeIDWhere);
            }

            #endregion

            #region 装载客户服务任务

            // This is the only secondary table that depends on the status branch, through
            // StrDataWhere. The two false flags are passed through unchanged.
            DataTable dtClient = BLL_ErpOrderView.GetData_ClientServiceTask(StrDataWhere, false, false);

            #endregion

            #region 装载客户节日提醒

            // The festival, follow-up, hospital and client tables below depend only on
            // StrDataTime. They ignore both the completion status and the employee filter.
            DataTable dtholidayRemind = BLL_ErpOrderView.GetData_DailyWork_ClientFestivals(StrDataTime);

            #endregion

            #region 装载今日跟进

            DataTable dtTodayTrack = BLL_ErpOrderView.GetData_DailyWork_TodayTrack(StrDataTime);

            #endregion

            #region 医院跟进

            DataTable dtTodayTrackHospital = BLL_ErpOrderView.GetData_DailyWork_TodayTrackHospital(StrDataTime);

            #endregion

            #region 客户跟进

            DataTable dtTodayTrackClient = BLL_ErpOrderView.GetData_DailyWork_TodayTrackClient(StrDataTime);

            #endregion

            #region 处理数据

            Dictionary<string, DataTable> dt = new Dictionary<string, DataTable>();
            try
            {
                dt.Add("dtOrder", dtOrder);
                dt.Add("dtClient", dtholidayRemind);
                dt.Add("dtTodayTrack", dtTodayTrack);
                dt.Add("dtTodayHospital", dtTodayTrackHospital);
                dt.Add("dtTodayClient", dtTodayTrackClient);
                //聚合订单数据
                for (int i = 0; i < dtOrder.Rows.Count; i++)
                {
                    dynamic Orderitem = new System.Dynamic.ExpandoObject();
                    var myOdict = (IDictionary<String, object>)Orderitem;
                    for (int k = 0; k < dtOrder.Columns.Count; k++)
                    {
                        // Column names are unique within a DataTable, so Add cannot meet a
                        // duplicate key inside one row object.
                        myOdict.Add(dtOrder.Columns[k].ColumnName, dtOrder.Rows[i][dtOrder.Columns[k].ColumnName]);
                    }
                    ls.Add(Orderitem);
                }
                //聚合客户服务任务
                for (int i = 0; i < dtClient.Rows.Count; i++)
                {
                    dynamic Taskitem = new System.Dynamic.ExpandoObject();
                    var myTdict = (IDictionary<String, object>)Taskitem;
                    for (int k = 0; k < dtClient.Columns.Count; k++)
                    {
                        myTdict.Add(dtClient.Columns[k].ColumnName, dtClient.Rows[i][dtClient.Columns[k].ColumnName]);
                    }
                    ls.Add(Taskitem);
                }
                //聚合客户数据
                for (int i = 0; i < dtholidayRemind.Rows.Count; i++)
                {
                    dynamic Clientitem = new System.Dynamic.ExpandoObject();
                    var myCdict = (IDictionary<String, object>)Clientitem;
                    for (int k = 0; k < dtholidayRemind.Columns.Count; k++)
                    {
                        myCdict.Add(dtholidayRemind.Columns[k].ColumnName, dtholidayRemind.Rows[i][dtholidayRemind.Columns[k].ColumnName]);
                    }
                    ls.Add(Clientitem);
                }
                //聚合今日跟进

                for (int i = 0; i < dtTodayTrack.Rows.Count; i++)
                {
                    dynamic Clientitem = new System.Dynamic.ExpandoObject();
                    var myCdict = (IDictionary<String, object>)Clientitem;
                    for (int k = 0; k < dtTodayTrack.Columns.Count; k++)
                    {
                        myCdict.Add(dtTodayTrack.Columns[k].ColumnName, dtTodayTrack.Rows[i][dtTodayTrack.Columns[k].ColumnName]);
                    }
                    ls.Add(Clientitem);
                }
                //聚合今日医院跟进
                for (int i = 0; i < dtTodayTrackHospital.Rows.Count; i++)
                {
                    dynamic Clientitem = new System.Dynamic.ExpandoObject();
                    var myCdict = (IDictionary<String, object>)Clientitem;
                    for (int k = 0; k < dtTodayTrackHospital.Columns.Count; k++)
                    {
                        myCdict.Add(dtTodayTrackHospital.Columns[k].ColumnName, dtTodayTrackHospital.Rows[i][dtTodayTrackHospital.Columns[k].ColumnName]);
                    }
                    ls.Add(Clientitem);
                }
                //聚合今日客户数据
                for (int i = 0; i < dtTodayTrackClient.Rows.Count; i++)
                {
                    dynamic Clientitem = new System.Dynamic.ExpandoObject();
                    var myCdict = (IDictionary<String, object>)Clientitem;
                    for (int k = 0; k < dtTodayTrackClient.Columns.Count; k++)
                    {
                        myCdict.Add(dtTodayTrackClient.Columns[k].ColumnName, dtTodayTrackClient.Rows[i][dtTodayTrackClient.Columns[k].ColumnName]);
                    }
                    ls.Add(Clientitem);
                }

            }
            catch
            {

            }
            #endregion

            // If any step inside the try block throws, ls still holds the items added up to that
            // point, and that partial list is returned.
            return ls;
        }
        #endregion


        #region 获取所有用户对应门店的信息

        /// <summary>
        /// 获取到全部的门店用户信息（Model_ErpUser类型的集合）
        /// </summary>
        public List<Model_ErpUser> GetSimpleUserModelList()
        {
            return dal.GetSimpleUserModelList();
        }

        /// <summary>
        /// 获取到全部的门店用户信息（DataRow集合，行的列包括：User_DividedShop，User_Account，User_EmployeeID，User_Name）
        /// </summary>
        public DataRowCollection GetSimpleUserDataRowCollection()
        {
            return dal.GetSimpleUserDataRowCollection();
        }

        /// <summary>
        /// 通过用户账号获取用户的头像（基于Base64）
        /// </summary>
        /// <param name="account">用户账号</param>
        /// <returns></returns>
        public string GetAccountToHeadImge(string account)
        {
            return dal.GetAccountToHeadImge(account);
        }

        /// <summary>
        /// 获取用户列表信息
        /// </summary>
        /// <param name="ShowColumnName"></param>
        /// <param name="StrWhere"></param>
        public DataSet GetListErpUser(string ShowColumnName, string StrWhere)
        {
            // A new DAL_ErpUser is created here and shadows the dal field for this call.
            DAL_ErpUser dal = new DAL_ErpUser();
            return dal.GetListErpUser(ShowColumnName, StrWhere);
        }

        /// <summary>
        /// 修改用户的密码
        /// </summary>
        /// <param name="User_Password"></param>
        /// <param name="User_Account"></param>
        public int UpdateUser_Password(string User_Password, string User_Account)
        {
            // The password is stored in whatever form the caller passes. This method does no
            // hashing, while LoginIn looks accounts up by the MD5 of the plain password.
            return dal.UpdateUser_Password(User_Password, User_Account);
        }

        #endregion


        #region 通过手机号码获取爱聊的用户信息

        /// <summary>
        /// 通过手机号码判断是否是平台聊天系统的账号
        /// </summary>
        /// <param name="phoneNumber">手机号码</param>
        /// <returns></returns>
        public bool TelephoneExists(string phoneNumber)
        {
            bool isok = false;
            // Only the trimmed length must be exactly 11; any other length returns false without a
            // query. The untrimmed string is what reaches Exists, so surrounding spaces pass the
            // length test but stay in the lookup value. A null argument throws at Trim.
            if (phoneNumber.Trim().Length == 11)
            {
                isok = this.Exists("User_Telephone", phoneNumber);
            }
            return isok;
        }

        /// <summary>
        /// 通过手机号码获取用户记录
        /// </summary>
        /// <param name="phoneNumber">手机号码</param>
        /// <returns></returns>
        public Model_ErpUser TelephoneToUser(string phoneNumber)
        {
            Model_ErpUser userModel = null;
            if (phoneNumber.Trim().Length == 11)
            {
                // Numbers whose trimmed length is not 11 return null without a lookup. Otherwise
                // the result of GetModelObject is cast to Model_ErpUser.
                userModel = (Model_ErpUser)GetModelObject("User_Telephone", phoneNumber);
            }
            return userModel;
        }

        #endregion


        #region 获取员工姓名

        /// <summary>
        /// 获取当前员工名
        /// </summary>
        /// <param name="User_EmployeeID"></param>
        /// <returns></returns>
        public string GetUserName(string User_EmployeeID)
        {
            // Forwards to the DAL; the name comes from the user row matching this employee ID.
            return dal.GetUserName(User_EmployeeID);
        }

        #endregion


        #region 动态时间自动登出系统

        /// <summary>
        /// 动态获取系统的登录时间
        /// </summary>
        public static DateTime DynamicTimeAccount
        {
            // Holds the last-activity timestamp that WhetherTimesOut compares against. It starts
            // at the time the type is initialized.
            get { return dynamicTimeAccount; }
            set
            {
                dynamicTimeAccount = value;
            }
        }

        /// <summary>
        /// 关闭操作超时自动登出的功能（true：关闭false：开启）
        /// </summary>
        public static bool CloseTuthenticationLogin
        {
            // true disables the inactivity check entirely. The backing field starts as true, so
            // the timeout is off until something sets this to false.
            get { return closeTuthenticationLogin; }
            set { closeTuthenticationLogin = value; }
        }

        /// <summary>
        /// 系统登录时间
        /// </summary>
        public static DateTime SystemLoginTime
        {
            get { return _SystemLoginTime; }
            set { _SystemLoginTime = value; }
        }

        /// <summary>
        /// 更新登出时间
        /// </summary>
        public static void UpdateDynamicTimeAccount(bool forcedUpdate = false)
        {
            try
            {
                // Activity refreshes the timestamp only while the session has not expired, so
                // ordinary activity cannot revive a timed-out session. Only forcedUpdate = true
                // resets the timestamp after expiry. Any exception, including one from reading the
                // global settings inside WhetherTimesOut, is ignored and leaves the timestamp
                // unchanged.
                if (!WhetherTimesOut || forcedUpdate)
                {
                    dynamicTimeAccount = SDateTime.Now;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 判断是否超时
        /// </summary>
        public static bool WhetherTimesOut
        {
            get
            {
                if (!CloseTuthenticationLogin)
                {
                    // Times out only when the global auto-logout setting is on and more than
                    // AutomaticLogoutMinute minutes have passed since the last activity. Example:
                    // with a limit of 30, last activity at 10:00 and now 10:31, now minus 30
                    // minutes is 10:01, which is later than 10:00, so the result is true. At 10:30
                    // the two values are equal and the result is false.
                    if (BLL_SystemGlobalSetting.SysTemGlobalSetMoel.WithoutOperatingAutomaticLogout && SDateTime.Now.AddMinutes(-BLL_SystemGlobalSetting.SysTemGlobalSetMoel.AutomaticLogoutMinute) > dynamicTimeAccount)
                    {
                        //超过 新增超时自动登出时间（分钟） 后就登出系统
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion


        #region 基于菜单图片的权限方法

        /// <summary>
        /// 当前登录用户拥有的权限
        /// </summary>
        public static Model_UserRights CurrentUserRights
        {
            get
            {
                // If the property was set to null, a fresh empty rights model is created, so
                // readers never receive null.
                if (currentUserRights == null) { currentUserRights = new Model_UserRights(); }
                return currentUserRights;
            }
            set { currentUserRights = value; }
        }

        /// <summary>
        /// 基于菜单或图片的权限得到指定登录账号的权限【 当前登录账号 】
        /// </summary>
        /// <param name="moduleBlock">模块属性</param>
        /// <param name="keyName">属性名</param>
        /// <returns></returns>
        public static bool GetWebInterfaceRights(string moduleBlock, string keyName)
        {
            // Passing the current company ID as sID makes GetRights read the current user's cached
            // rights instead of searching the stored rights tables.
            return GetWebInterfaceRights(moduleBlock, keyName, BLL_ErpCompanyInfo.CurrentCompanyInfoID);
        }

        /// <summary>
        /// 科学计算moduleBlock、keyName拼接的名称
        /// </summary>
        /// <param name="moduleBlock"></param>
        /// <param name="keyName"></param>
        public static void GetModuleBlockName(ref string moduleBlock, ref string keyName)
        {
            // Prefixes the names so they match the keys in the rights model. Quick-tool keys get
            // "Q" and system-menu keys get "S". For any other module, the module name gets "G" and
            // the key becomes the prefixed module plus the key. Example: module "Order" with key
            // "Add" becomes module "GOrder" with key "GOrderAdd".
            if (moduleBlock == Model_UserRights.GetQuickToolsPet())
            {
                keyName = "Q" + keyName;
            }
            else if (moduleBlock == Model_UserRights.GetSystemMenuPet())
            {
                keyName = "S" + keyName;
            }
            else
            {
                moduleBlock = "G" + moduleBlock;
                keyName = moduleBlock + keyName;
            }
        }

        /// <summary>
        /// 基于菜单或图片的权限得到指定登录账号的权限【 指定账号ID组 】
        /// </summary>
        /// <param name="moduleBlock">模块属性</param>
        /// <param name="keyName">属性名</param>
        /// <param name="sID">指定账号对应的ID主要用于保存分组权限值</param>
        /// <returns></returns>
        public static bool GetWebInterfaceRights(string moduleBlock, string keyName, string sID)
        {
            // Names are normalized here. The string-based GetRights and GetGroupRights overloads
            // pass names through unchanged, so callers of those must supply names that are already
            // prefixed.
            GetModuleBlockName(ref moduleBlock, ref keyName);
            return GetRights(moduleBlock, keyName, sID);
        }

        /// <summary>
        /// 登录的账号保存在的权限
        /// </summary>
        public static List<Model_UserRightsTable> LoginPrivilegeValueList
        {
            get { return _LoginPrivilegeValueList; }
            set { _LoginPrivilegeValueList = value; }
        }

        /// <summary>
        /// 通过ID抓取指定UserRightsTable
        /// </summary>
        /// <param name="sID"></param>
        /// <returns></returns>
        public static Model_UserRightsTable GetSpecifiedUserRightsTable(string sID)
        {
            Model_UserRightsTable urTable = null;
            // Matches Urt_SID without regard to case, and the first match wins. A null sID, or a
            // null Urt_SID on any entry checked before a match, throws.
            foreach (Model_UserRightsTable model in _LoginPrivilegeValueList)
            {
                if (model.Urt_SID.ToLower() == sID.ToLower())
                {
                    urTable = model;
                    break;
                }
            }
            // When no stored table matches, an empty table is returned instead of null. For the
            // admin account it gets ID 0 and the fixed UID so that the administrator check below
            // applies.
            if (urTable == null)
            {

                urTable = new Model_UserRightsTable();
                if (UsersModel.User_Account.ToLower() == "admin")
                {
                    urTable.ID = 0;
                    urTable.Urt_UID = "20141125111443713";
                }
            }
            // Any table carrying the fixed UID has its roles overwritten with the administrators
            // list. When the table came from _LoginPrivilegeValueList, this changes the cached
            // object itself.
            if (urTable.Urt_UID == "20141125111443713")
            {
                urTable.Urt_BelongRoles = "administrators,";
            }
            return urTable;
        }

        /// <summary>
        /// 基于唯一sID取得权限
        /// </summary>
        /// <param name="sID">如果传入门店对应的ID则去当天登录账号的权限</param>
        /// <returns></returns>
        public static Model_UserRights GetSIDToUserRights(string sID)
        {
            // Builds the rights from the stored rights table for sID, or from the empty fallback
            // table when none matches.
            return GetSpecifiedUserRights(sID);
        }

        /// <summary>
        /// 基于sID取得当前账号的权限
        /// </summary>
        /// <param name="sID">备注：：备注：当传入的是当前登录账号的权限</param>
        /// <returns></returns>
        static Model_UserRights GetSpecifiedUserRights(string sID)
        {
            Model_UserRights rights = null;
            Model_UserRightsTable urTable = GetSpecifiedUserRightsTable(sID);
            if (urTable != null)
            {
                // Merges the role permissions with the account's personal competence value in the
                // same way the current user's rights are built.
                rights = GetUserPermission(urTable.Urt_BelongRoles, urTable.Urt_Competence);
            }
            else
            {
                rights = new Model_UserRights();
            }
            return rights;
        }

        #endregion


        #region 基于菜单或图片的权限方法

        /// <summary>
        /// 检测登录账号的权限
        /// </summary>
        /// <returns>权限UserRightsTable集合</returns>
        public static List<Model_UserRightsTable> LoadPrivilegeValueList(string uID)
        {
            BLL_UserRightsTable bllUrt = new BLL_UserRightsTable();
            // Fetches every rights row for one UID. The list is only returned, not stored; callers
            // must assign it to LoginPrivilegeValueList themselves.
            return bllUrt.GetModelList("Urt_UID='" + SqlSafe(uID) + "'");
        }

        /// <summary>
        /// 获取指定用户的权限
        /// </summary>
        /// <param name="moduleBlock"></param>
        /// <param name="keyName"></param>
        /// <param name="sID"></param>
        /// <returns></returns>
        public static bool GetGroupRights(string moduleBlock, string keyName, string sID)
        {
            // No name normalization happens here, unlike the overloads that take an
            // OperatingAuthority or go through GetWebInterfaceRights.
            return GetRights(moduleBlock, keyName, sID);
        }

        /// <summary>
        /// 获取全部有权限的账号
        /// </summary>
        /// <param name="moduleBlock"></param>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public static List<string> GetGroupRights(string moduleBlock, string keyName)
        {
            // Checks each stored rights row and collects the sIDs that pass. For a row whose sID
            // equals the current company ID, GetRights reads the current user's cache rather than
            // that row.
            GetModuleBlockName(ref moduleBlock, ref keyName);
            List<string> listSID = new List<string>();
            foreach (Model_UserRightsTable urTable in LoginPrivilegeValueList)
            {
                string sid = urTable.Urt_SID;
                if (GetRights(moduleBlock, keyName, sid))
                    listSID.Add(sid);
            }
            return listSID;
        }

        /// <summary>
        /// 判断是否登录系统（授权账号）
        /// </summary>
        public static bool IsLogInSystem
        {
            get
            {
                // Any one of four conditions counts as signed in: Urt_IsLogIn equals 1, an
                // administrator role, the fixed UID, or the admin account name in any case.
                // UsersModel is read only when the first three are false, and throws if it is null
                // at that point.
                if (CLoginURTModel.Urt_IsLogIn == 1 || CheckAdministrator(CLoginURTModel.Urt_BelongRoles) || CLoginURTModel.Urt_UID == "20141125111443713" || UsersModel.User_Account.ToLower() == "admin")
                {
                    //1是授权账号
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// 基于菜单或图片判断当前登录者签否拥有权限（默认为当前账号的权限）
        /// </summary>
        /// <param name="moduleBlock">模块名</param>
        /// <param name="keyName">属性名</param>
        public static bool GetRights(string moduleBlock, string keyName)
        {
            // This overload does not prefix the names, so the key must already be in the form
            // stored in the rights model.
            return GetRights(moduleBlock, keyName, BLL_ErpCompanyInfo.CurrentCompanyInfoID);
        }

        /// <summary>
        /// 基于菜单或图片判断登录者签否拥有权限（可以判断指定公司账号的权限）
        /// </summary>
        /// <param name="moduleBlock">模块名</param>
        /// <param name="keyName">属性名</param>
        /// <param name="sID">指定账号对应的ID</param>
        static bool GetRights(string moduleBlock, string keyName, string sID)
        {
            //1.先分析是否属于管理员，如果属于管理员则直接拥有全部操作权限，到此返回 true 结束
            //2.如果非管理员账户则，继续从权限模型中获取JSON数据
            //3.如果JSON数据存在，直接使用反射获取属性结构，如果获得属性，进一步判断是否存在唯一值，如果值也存在，则进一步判断该属性是否被编辑过，然后再获取属性实质的值，根据实质值来判断真正是否拥有权限，到此返回 true 结束
            //4.如果JSON数据不存在，或反射该属性不存在，或反射该属性存在唯一值但没编辑过，或编辑过但实质权限为不同意，到此返回 false 结束
            string _User_BelongRoles = "";
            // Starts from the current login's UID and roles, and switches to the stored table for
            // sID only when sID is not the current company's ID. The comparison ignores case.
            string urt_UID = CLoginURTModel.Urt_UID;
            if (sID.ToLower() == BLL_ErpCompanyInfo.CurrentCompanyInfoID.ToLower())
            {
                _User_BelongRoles = CLoginURTModel.Urt_BelongRoles;
            }
            else
            {
                Model_UserRightsTable urt = GetSpecifiedUserRightsTable(sID);
                _User_BelongRoles = urt.Urt_BelongRoles;
                urt_UID = urt.Urt_UID;
            }
            //判断是否为管理员角色，或者账户ID是否为"20141125111443713"
            if (CheckAdministrator(_User_BelongRoles) || urt_UID == "20141125111443713")
            {
                //如果是超级管理员则 除点击正规销售转换按钮外直接全部权限（返回true）
                if (keyName.ToLower() == OperatingAuthority.SalesPositive.ToString().ToLower())
                {
                    //除正规销售业务是无效的，其它权限都是全开放
                    return false;
                }
                    // Reached for an administrator role or the fixed UID whenever the key is not
                    // SalesPositive. That one key is always denied to administrators.
                    return true;
            }
            else 
            {
                SystemInterfaceRightsValue systemInterfaceRightsValue = null;
                if (sID.ToLower() == BLL_ErpCompanyInfo.CurrentCompanyInfoID.ToLower())
                {
                    // The current company uses the cached CurrentUserRights. Any other sID
                    // rebuilds its rights from the stored table on every call.
                    systemInterfaceRightsValue = CurrentUserRights.SystemInterface;
                }
                else
                {
                    systemInterfaceRightsValue = GetSpecifiedUserRights(sID).SystemInterface;
                }
                // A module missing from the rights model means no permission at all for that
                // module.
                RightsValue _RightsValue = systemInterfaceRightsValue.GetRightsValue(moduleBlock);
                //判断是否获取到属性模型
                if (_RightsValue != null)
                {
                    //判断是否存在唯一值，如果存在则判断值是否存在
                    PrivilegeKey privilegeKey = _RightsValue.GetPrivilegeKey(keyName);
                    //判断该属性是否被编辑过
                    if (privilegeKey != null && privilegeKey.KeyValue > 0)
                    {
                        return true;
                    }
                    else
                    {
                        // Keys missing from the model default to allowed only for system-menu
                        // modules and to denied everywhere else. For example, a new menu entry
                        // with no stored key is visible, while a new quick-tool key with no stored
                        // entry is hidden.
                        if (privilegeKey == null && moduleBlock == Model_UserRights.GetSystemMenuPet())
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    //不存在指定的属性值则表示没拥有该操作权限（返回false）
                    return false;
                }
            }
        }

        /// <summary>
        /// 是否超级管理员
        /// </summary>
        /// <returns></returns>
        public static bool IsAdministrator()
        {
            // Checks the role list of the current login's rights table.
            return CheckAdministrator(CLoginURTModel.Urt_BelongRoles);
        }

        /// <summary>
        /// 检测超级管理员
        /// </summary>
        /// <param name="_User_BelongRoles"></param>
        /// <returns></returns>
        public static bool CheckAdministrator(string _User_BelongRoles)
        {
            // The role list is lowercased and then searched for AdministratorsToString as a
            // substring, so any list containing that text passes, wherever it appears. A null role
            // list throws.
            if (_User_BelongRoles.ToLower().Contains(AuthorizeUserName.AdministratorsToString))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 获取指定账号拥有的对应功能的权限（根据登录账号来分）
        /// </summary>
        /// <param name="moduleBlock">操作的模块</param>
        /// <param name="operatingAuthority">需验证的权限</param>
        public static bool GetRights(RightsValue moduleBlock, OperatingAuthority operatingAuthority)
        {
            if (UsersModel != null)
            {
                // A logged-in UsersModel is required. The roles come from the current rights
                // table, CLoginURTModel.
                return GetRights(moduleBlock, operatingAuthority, CLoginURTModel.Urt_BelongRoles);
            }
            return false;
        }

        /// <summary>
        /// 获取指定账号拥有的对应功能的权限（按账号保存的sID来分）
        /// </summary>
        /// <param name="moduleBlock">操作的模块</param>
        /// <param name="operatingAuthority">需验证的权限</param>
        /// <param name="sID">指定账号对应的ID</param>
        public static bool GetGroupRights(RightsValue moduleBlock, OperatingAuthority operatingAuthority, string sID)
        {
            // The rights table is fetched before the UsersModel check. UsersModel serves only as a
            // signed-in guard, and the roles come from sID's table.
            Model_UserRightsTable urTable = GetSpecifiedUserRightsTable(sID);
            if (UsersModel != null)
            {
                return GetRights(moduleBlock, operatingAuthority, urTable.Urt_BelongRoles);
            }
            return false;
        }

        /// <summary>
        /// 获取全部有权限的账号列表
        /// </summary>
        /// <param name="moduleBlock">属性名</param>
        /// <param name="operatingAuthority">需验证的权限</param>
        public static List<string> GetGroupRights(string moduleBlock, OperatingAuthority operatingAuthority)
        {
            List<string> listSID = new List<string>();
            foreach (Model_UserRightsTable urTable in _LoginPrivilegeValueList)
            {
                string sid = urTable.Urt_SID;
                // Each row's rights are rebuilt from that row's own roles and competence, and then
                // the module is read by property name through reflection.
                Model_UserRights rights = GetUserPermission(urTable.Urt_BelongRoles, urTable.Urt_Competence);
                object o = CustomPublicMethod.GetPropertyValue(rights, moduleBlock);
                // The comparison is an exact type match, so a property of any other type,
                // including a subclass of RightsValue, is skipped. A null property value would
                // throw at GetType.
                if (o.GetType() == typeof(RightsValue))
                {
                    RightsValue _RightsValue = (RightsValue)o;
                    // The inner check looks sid up again with GetSpecifiedUserRightsTable. When
                    // several rows share an sID, the roles used are those of the first matching
                    // row.
                    if (GetGroupRights(_RightsValue, operatingAuthority, sid))
                        listSID.Add(sid);
                }
            }
            return listSID;
        }

        /// <summary>
        /// 获取指定账号拥有的对应功能的权限
        /// </summary>
        /// <param name="moduleBlock">操作的模块</param>
        /// <param name="operatingAuthority">需验证的权限</param>
        /// <param name="sID">指定账号对应的ID</param>
        public static bool GetGroupRights(string moduleBlock, OperatingAuthority operatingAuthority, string sID)
        {
            bool bIsPermitted = false;
            Model_UserRights rights = GetSpecifiedUserRights(sID);
            // The same reflection lookup as in the list version, but for one sID. A property that
            // is not exactly a RightsValue yields false.
            object o = CustomPublicMethod.GetPropertyValue(rights, moduleBlock);
            if (o.GetType() == typeof(RightsValue))
            {
                RightsValue _RightsValue = (RightsValue)o;
                bIsPermitted = GetGroupRights(_RightsValue, operatingAuthority, sID);
            }
            return bIsPermitted;
        }

        /// <summary>
        /// 基于模块结构获取指定角色和权限值的账户是否拥有指定权限
        /// </summary>
        /// <param name="moduleBlock">操作的模块</param>
        /// <param name="operatingAuthority">需验证的权限</param>
        /// <param name="_User_BelongRoles">所属角色</param>
        public static bool GetRights(RightsValue moduleBlock, OperatingAuthority operatingAuthority, string _User_BelongRoles)
        {
            // Starts as true, but every non-administrator path below sets result explicitly before
            // returning.
            bool result = true;
            if (CheckAdministrator(_User_BelongRoles))
            {
                //如果是超级管理员则 除点击正规销售转换按钮外直接全部权限（返回true）
                if (operatingAuthority == OperatingAuthority.SalesPositive)
                {
                    //除正规销售业务是无效的，其它权限都是全开放
                    return false;
                }
                else
                    return true;
            }
            else
            {
                // A module with no keys denies every operation.
                if (moduleBlock.PivilegeKeyList.Count <= 0)
                {
                    return false;
                }
                bool bIsHave = false;
                foreach (PrivilegeKey pKey in moduleBlock.PivilegeKeyList)
                {
                    // The first key whose OperatingAuthorityValue matches decides the outcome.
                    // Example: with keys [Add:1, Delete:0], Add returns true, Delete returns
                    // false, and Export, which is absent, returns false through bIsHave.
                    if (pKey.OperatingAuthorityValue == operatingAuthority)
                    {
                        bIsHave = true;
                        if (pKey.KeyValue > 0)
                        {
                            result = true;
                        }
                        else
                        {
                            result = false;
                        }
                        break;
                    }
                }
                if (!bIsHave)
                {
                    result = false;
                }
                return result;
            }
        }

        #endregion


        #region 员工权限集合--新增于2014年11月27日

        /// <summary>
        /// 角色权限集合
        /// </summary>
        public static List<Model_ErpRolePermission> RleModelList
        {
            get
            {
                // Loads lazily when the list is empty. If the role table itself has no rows, every
                // access reloads from the database.
                if (rleModelList.Count <= 0)
                {
                    LoadRolePermissionList();
                }
                return rleModelList;
            }
            set
            {
                rleModelList = value;
            }
        }

        /// <summary>
        /// 加载角色权限集合
        /// </summary>
        public static void LoadRolePermissionList()
        {
            BLL_ErpRolePermission bll = new BLL_ErpRolePermission();
            // An empty filter string loads every role permission row.
            rleModelList = bll.GetModelList("");
        }

        /// <summary>
        /// 通过标志符获取角色
        /// </summary>
        /// <param name="roleMark"></param>
        /// <returns></returns>
        public static Model_ErpRolePermission GetRolePermission(string roleMark)
        {
            foreach (Model_ErpRolePermission rp in RleModelList)
            {
                // Role marks are compared trimmed and without regard to case, and the first match
                // is returned. A null Rp_RoleMark on an earlier entry throws.
                if (rp.Rp_RoleMark.Trim().ToLower() == roleMark.Trim().ToLower())
                {
                    return rp;
                }
            }
            return null;
        }

        /// <summary>
        /// 模板权限集合
        /// </summary>
        public static List<Model_ErpPermissionTemplate> PeiTemplateList
        {
            get
            {
                // Same lazy-load rule as RleModelList. An empty template table reloads on every
                // access.
                if (peiTemplateList.Count <= 0)
                {
                    LoadPeiTemplateList();
                }
                return peiTemplateList;
            }
            set
            {
                peiTemplateList = value;
            }
        }

        /// <summary>
        /// 加载指定账号权限系统
        /// </summary>
        public static void LoadCurrentUserPermission(string sID)
        {
            // Both assignments resolve the same sID against _LoginPrivilegeValueList, so that list
            // must be filled first. Otherwise the empty fallback table is used, which carries
            // administrator rights only for the admin account.
            CLoginURTModel = GetSpecifiedUserRightsTable(sID);
            CurrentUserRights = GetSpecifiedUserRights(sID);
        }

        /// <summary>
        /// 加载当前登录帐号的权限（所属角色、特殊权限）
        /// </summary>
        public static void LoadCurrentUserPermission(string user_BelongRoles, string user_Competence)
        {
            // Requires UsersModel to be set, since its employee ID becomes the UID. Urt_SID and
            // Urt_IsLogIn keep the defaults of a new Model_UserRightsTable.
            CLoginURTModel = new Model_UserRightsTable() { Urt_UID = UsersModel.User_EmployeeID, Urt_BelongRoles = user_BelongRoles, Urt_Competence = user_Competence };
            CurrentUserRights = GetUserPermission(user_BelongRoles, user_Competence);
        }

        /// <summary>
        /// 获取用户权限系统
        /// </summary>
        public static Model_UserRights GetUserPermission(string user_BelongRoles, string user_Competence)
        {
            if (CheckAdministrator(user_BelongRoles))
            {
                // Administrators get a fresh model with the three discount fields set to zero, and
                // no role lookups take place. Access for administrators is decided by the
                // CheckAdministrator branches in GetRights rather than by this model.
                return new Model_UserRights() { OrderDiscounts = 0.0m, ChildOrderDiscounts = 0.0m, OtherOrderDiscounts = 0.0m };
            }
            else
            {
                Model_UserRights rights = new Model_UserRights();

                // Roles are comma-separated, and empty entries are skipped. Example:
                // "sales,cashier," splits into "sales", "cashier" and "", and only the first two
                // are looked up.
                string[] arrayUser_BelongRoles = user_BelongRoles.Split(',');
                List<Model_UserRights> lsModel = new List<Model_UserRights>();
                foreach (string roleMark in arrayUser_BelongRoles)
                {
                    if (roleMark.Trim().Length > 0)
                    {
                        Model_ErpRolePermission rp = GetRolePermission(roleMark);
                        // Unknown role marks, and roles whose stored permission value is blank,
                        // add nothing to the merge.
                        if (rp != null && rp.Rp_PermissionValue.Trim().Length > 0)
                        {
                            lsModel.Add(new DAL_UserRights(rp.Rp_PermissionValue).Model);
                        }
                    }
                }
                Model_UserRights model_user = new Model_UserRights();
                if (user_Competence.Trim().Length > 0)
                {
                    DAL_UserRights dal_User = new DAL_UserRights(user_Competence);
                    model_user = dal_User.Model;
                }
                // Four outcomes are possible. With both roles and a personal value, they are
                // merged. With roles only, the roles are merged with null. With only a personal
                // value, that model is returned. With neither, an empty Model_UserRights is
                // returned. A null user_Competence throws at Trim.
                if (user_Competence.Trim().Length > 0 && lsModel.Count > 0)
                {
                    rights = DAL.DAL_UserRights.GetRoleMergerModel_UserRights(lsModel, model_user);
                }
                else if (lsModel.Count > 0)
                {
                    rights = DAL.DAL_UserRights.GetRoleMergerModel_UserRights(lsModel, null);
                }
                else if (user_Competence.Trim().Length > 0)
                {
                    rights = model_user;
                }
                return rights;
            }
        }

        /// <summary>
        /// 加载权限模板集合
        /// </summary>
        public static void LoadPeiTemplateList()
        {
            BLL_ErpPermissionTemplate bll = new BLL_ErpPermissionTemplate();
            // An empty filter string loads every permission template.
            peiTemplateList = bll.GetModelList("");
        }

        /// <summary>
        /// 获取指定模板
        /// </summary>
        /// <param name="templateMark"></param>
        /// <returns></returns>
        public static Model_ErpPermissionTemplate GetPermissionTemplate(string templateMark)
        {
            foreach (Model_ErpPermissionTemplate rp in PeiTemplateList)
            {
                // Template marks are compared trimmed and without regard to case; null is returned
                // when nothing matches.
                if (rp.Pte_TemplateMark.Trim().ToLower().Equals(templateMark.Trim().ToLower()))
                {
                    return rp;
                }
            }
            return null;
        }

        /// <summary>
        /// 添加角色ID
        /// </summary>
        /// <param name="roleMark">角色标志</param>
        /// <param name="userEmployeeIDs">员工编号</param>
        /// <param name="sID">指定账号对应的ID</param>
        /// <param name="isAdd">是否添加</param>
        /// <returns></returns>
        public bool UpdateUserBelongRoles(string roleMark, string[] userEmployeeIDs, string sID, bool isAdd = true)
        {
            // isAdd selects between adding and removing roleMark for the listed employees; the DAL
            // performs the change.
            return dal.UpdateUserBelongRoles(roleMark, userEmployeeIDs, sID, isAdd);
        }

        /// <summary>
        /// 加载员工权限值
        /// </summary>
        /// <param name="userEmployeeID">用户编号</param>
        /// <param name="competenceValue">权限值</param>
        public bool UpdateUserCompetenceValue(string userEmployeeID, string competenceValue, string uid = "")
        {
            return dal.UpdateUserCompetenceValue(userEmployeeID, competenceValue, "");
        }

        /// <summary>
        /// 加载员工权限值
        /// </summary>
        /// <param name="userEmployeeIDs">用户编号</param>
        /// <param name="competenceValue">权限值</param>
        public bool UpdateUserCompetenceValue(string[] userEmployeeIDs, string competenceValue, string uid = "")
        {
            return dal.UpdateUserCompetenceValue(userEmployeeIDs, competenceValue, "");
        }

        /// <summary>
        /// 删除角色ID
        /// </summary>
        /// <param name="userEmployeeIDs">员工编号</param>
        /// <param name="uid"></param>
        /// <returns></returns>
        public bool DeleteUserBelongRoles(string[] userEmployeeIDs, string uid = "")
        {
            return dal.DeleteUserBelongRoles(userEmployeeIDs, "");
        }

        #endregion

        #region apk接口
        /// <summary>
        /// apk接口账户登录验证
        /// </summary>
        /// <param name="User_Account"></param>
        /// <param name="User_Password"></param>
        /// <returns></returns>
        public Model_ErpUser GetModel(string User_Account, string User_Password)
        {
            // The password is matched as passed. LoginIn supplies the MD5 hash of the plain
            // password here, so stored passwords must be in that form for a login to succeed.
            return dal.GetModel(User_Account, User_Password);
        }


        #endregion
        #region 签到

        /// <summary>
        /// 签到
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="Ip"></param>
        /// <param name="userAgent"></param>
        /// <returns></returns>
        public Result SignOn(string userId, string Ip, string userAgent)
        {
            Ip = BLL_MicroInterface.GetNetIP();
            Ip = Ip.Trim();
            string hostZhanDian = BLL_MicroInterface.GetNetIP().Trim();
            try
            {
                // The record is stamped with the local current time and a fixed location label
                // before the duplicate check runs.
                Model.StaffSignOnLogs staffSignOnLogs = new Model.StaffSignOnLogs();
                staffSignOnLogs.Ip = Ip;
                staffSignOnLogs.UserId = userId;
                staffSignOnLogs.UserAgent = userAgent;
                staffSignOnLogs.Time = DateTime.Now;
                staffSignOnLogs.Location = "店内签到";
                DAL.StaffSignOnLogs dal = new DAL.StaffSignOnLogs();
                bool isShow = false;
                // Reads today's records for this user, newest first. Only the newest record is
                // examined. The bounds are DateTime values formatted by the current culture when
                // they are concatenated into the filter.
                DataTable dt = dal.GetList("UserId = '" + SqlSafe(userId) + "' and Time between '" + DateTime.Today + "' and '" + DateTime.Now + "'", "ID desc").Tables[0];
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // A sign-on within 10 minutes of the previous one is rejected. Example: last
                    // sign-on at 9:55 and now 10:03 is 8 minutes, so the call returns -1. At 10:06
                    // it is 11 minutes, so a new row is added.
                    if ((DateTime.Now - Convert.ToDateTime(dr["Time"])).TotalMinutes < 10)
                    {
                        isShow = true;
                    }
                }
                if (!isShow)
                    dal.Add(staffSignOnLogs, "ID");
                else
                {
                    return new Result() { Status = false, StatusMsg = "已签到，10分钟内的不要重复签到数据被忽略。", StatusCode = -1 };
                }
            }
            catch
            {
                // A failure in either the lookup or the insert returns status false with code -1,
                // the same code as a duplicate but with a different message.
                return new Result() { Status = false, StatusMsg = "签到数据异常", StatusCode = -1 };
            }
            return new Result() { Status = true, StatusMsg = "签到成功", StatusCode = 1 };
        }
        /// <summary>
        /// 获取签到数据
        /// </summary>
        /// <param name="employeeID"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="pageIndex"></param>
        /// <param name="bPage">true分页false不分页</param>
        /// <returns></returns>
        public DataTable GetSignOnLogsData(string employeeID, string startTime, string endTime, int pageIndex, bool bPage = true)
        {
            //员工编号
            string SqlStr = "";
            // The optional filters are joined with "and" only when both are present.
            if (!string.IsNullOrEmpty(employeeID))
            {
                SqlStr += " UserId = '" + SqlSafe(employeeID) + "'";
            }
            //开始时间
            //结束时间
            if (!string.IsNullOrEmpty(startTime) && !string.IsNullOrEmpty(endTime))
            {
                if (!string.IsNullOrEmpty(SqlStr))
                {
                    SqlStr += " and ";
                }
                SqlStr += " Time >='" + SqlSafe(startTime) + " 00:00:00' and Time <='" + SqlSafe(endTime) + " 23:59:59' ";
            }
            // The inner join drops log rows whose UserID matches no user's User_EmployeeID.
            string sql = " select tb_StaffSignOnLogs.*,tb_ErpUser.User_Name from tb_StaffSignOnLogs inner join tb_ErpUser on [tb_StaffSignOnLogs].UserID = tb_ErpUser.User_EmployeeID ";
            if (!String.IsNullOrEmpty(SqlStr))
            {
                sql += " where " + SqlStr + "";
            }
            int count = 0;
            DataTable ndt = new DataTable();
            // The full result is loaded and then paged in memory, with a page size of 20 and a
            // 1-based pageIndex.
            DataTable dt = dal.GetViewDataSetByCustomer(sql).Tables[0];
            if (bPage)
            {
                // count is the exclusive end row. Example with 45 rows: page 2 gives rows 20 to
                // 39, and page 3 gives count 45 and rows 40 to 44. Page 4 starts at 60, past
                // count, so it returns an empty table. With pageIndex 0 the loop starts at index
                // -20 and throws.
                if (pageIndex * 20 > dt.Rows.Count)
                {
                    count = dt.Rows.Count;
                }
                else
                {
                    count = pageIndex * 20;
                }
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // The copied columns are untyped, so a paged result holds strings, while the
                    // non-paged branch returns the original typed table.
                    ndt.Columns.Add(dt.Columns[i].ColumnName);
                }
                for (int i = (pageIndex - 1) * 20; i < count; i++)
                {
                    DataRow ndr = ndt.NewRow();
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        // DateTime columns are rendered as yyyy-MM-dd HH:mm:ss. If the conversion
                        // fails, for example on DBNull, the raw value is copied instead.
                        if (dt.Columns[j].DataType.FullName.ToLower().IndexOf("datetime") != -1)
                        {
                            try
                            {
                                ndr[dt.Columns[j].ColumnName] = Convert.ToDateTime(dt.Rows[i][dt.Columns[j].ColumnName]).ToString("yyyy-MM-dd HH:mm:ss");
                            }
                            catch
                            {
                                ndr[dt.Columns[j].ColumnName] = dt.Rows[i][dt.Columns[j].ColumnName];
                            }
                        }
                        else
                        {
                            ndr[dt.Columns[j].ColumnName] = dt.Rows[i][dt.Columns[j].ColumnName];
                        }
                    }
                    ndt.Rows.Add(ndr);
                }
                return ndt;
            }
            else
            {
                return dt;
            }
        }


        #endregion

        #region  门店收银
        /// <summary>
        /// 账户登录接口
        /// </summary>
        /// <param name="Account">账户</param>
        /// <param name="password">密码</param>
        /// <param name="bussinessType">业务类型</param>
        /// <param name="divishop">门店</param>
        /// <returns></returns>
        public Command.Result LoginIn(string Account, string password, string divishop, int bussinessType, string EnterpriseId)
        {
            // The account is looked up by the MD5 of the plain password. Token creation then
            // receives both the user model and the plain password.
            Model.Model_ErpUser umodel = GetModel(Account, Command.Command_MD5.md5(password));//加密条件的查询
            if (umodel == null)
            {
                // An unknown account and a wrong password produce the same -1 result.
                return new Result { Status = false, StatusCode = -1, StatusMsg = "账户或密码错误！" };
            }
            return  BLL_CommunicationToken.GetSington().CreateTokenData(umodel, divishop, bussinessType, password, EnterpriseId);
        }

        /// <summary>
        /// 账户登出接口
        /// </summary>
        /// <param name="Account">账户</param>
        /// <param name="Token">令牌</param>
        /// <returns></returns>
        public Command.Result LoginOut(string Account, string Token,string EnterpriseId)
        {
            // Forwards to the shared token store, which handles the account, token and enterprise
            // ID.
            return BLL_CommunicationToken.GetSington().RemoveTokenData(Account, Token, EnterpriseId);
        }

        /// <summary>
        /// 获取员工List集合
        /// </summary>
        /// <param name="departCode"></param>
        /// <param name="diviShopCode"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public DataTable GetUserByList(int departCode, string diviShopCode, bool b = true)
        {
            // Forwards the department code, store code and flag unchanged to the DAL's
            // GetUserList.
            return dal.GetUserList(departCode, diviShopCode, b);
        }


        /// <summary>
        /// 获取门店层级结构的数据
        /// </summary>
        /// <param name="strStoreCode">店编号</param>
        /// <returns></returns>
        public Result GetStoreUserList(string strStoreCode, bool isUserStatus = true, bool isShowAdmin = false)
        {

            // Each fragment begins with " And" and they are concatenated in order. By default only
            // users with the active status are returned and the admin account is hidden.
            string strSate = "";
            if (strStoreCode.Trim().Length > 0)
            {
                strSate += " And User_DividedShop = '" + SqlSafe(strStoreCode) + "'";
            }
            if (isUserStatus)
            {
                strSate += " And User_Status = '在职'";
            }

            if (!isShowAdmin)
            {
                strSate += " And User_Account != 'admin'";
            }
            DataTable dt = dal.GetStoreUserList(strSate);
            DataTable dtDepartment = new DAL_ErpDepartment().GetDepartmentList();
            // Setting ID as the primary key enables the Rows.Find lookup in the all-stores branch.
            dtDepartment.PrimaryKey = new DataColumn[] { dtDepartment.Columns["ID"] };

            DataTable dtCompanyInfo = new DAL_ErpCompanyInfo().GetCompanyInfo_NameAndNumber();

            //门店用户
            List<object> selectListView = new List<object>();

            // With a store code, the result is a flat list of departments with their users.
            // Without one, it is a tree of stores, each holding departments that hold users.
            if (strStoreCode.Trim().Length > 0)
            {
                foreach (DataRow drDepar in dtDepartment.Rows)
                {
                    DataRow[] drWhereArray = dt.Select("User_Department='" + drDepar["ID"].ToString().Trim() + "'");
                    // Departments with no matching users are left out of the list.
                    if (drWhereArray.Length > 0)//如果门店下的部门有员工
                    {
                        List<object> sedata = new List<object>();
                        for (int i = 0; i < drWhereArray.Length; i++)//部门员工
                        {
                            dynamic sd = new System.Dynamic.ExpandoObject();
                            sd.UserNumber = drWhereArray[i]["User_EmployeeID"].ToString().Trim();
                            sd.UserName = drWhereArray[i]["User_Name"].ToString().Trim();
                            sedata.Add(sd);
                        }
                        dynamic ssd = new System.Dynamic.ExpandoObject();
                        ssd.DepartmentName = drDepar["Dt_Name"].ToString().Trim();
                        ssd.DepartID = drDepar["ID"].ToString().Trim();
                        ssd.DepartmentUser = sedata;
                        selectListView.Add(ssd);
                    }
                }
            }
            else
            {
                foreach (DataRow drDepar in dtCompanyInfo.Rows)//门店
                {
                    // Users are sorted by department before grouping. LINQ group by keeps the
                    // order in which each key first appears, so departments come out in sorted
                    // order.
                    DataRow[] drWhereArray = dt.Select("User_DividedShop='" + drDepar["Company_DividedShop"].ToString().Trim() + "'", "User_Department");
                    List<DataRow> wheredr = new List<DataRow>();
                    if (drWhereArray.Length > 0)//如果门店下的部门有员工
                    {
                        wheredr.AddRange(drWhereArray); //把datarow转成list<datarow>
                        var ordergroup = from g in wheredr//按部门分组
                                  group g by g["User_Department"].ToString() into groups
                                  select groups;
                        List<object> sbData = new List<object>();
                        foreach (var group in ordergroup)
                        {
                            // Users whose department ID is not in the department table are dropped
                            // together with their group.
                            DataRow dr = dtDepartment.Rows.Find(group.Key);//根据部门ID查询部门名称
                            if (dr != null)
                            {
                                List<object> sedata = new List<object>();
                                foreach (var userdr in group)//部门员工
                                {
                                    dynamic sd = new System.Dynamic.ExpandoObject();
                                    sd.UserNumber = userdr["User_EmployeeID"].ToString().Trim();
                                    sd.UserName = userdr["User_Name"].ToString().Trim();
                                    sedata.Add(sd);
                                }
                                if (sedata.Count > 0)
                                {
                                    dynamic edd = new System.Dynamic.ExpandoObject();
                                    edd.DepartmentName = dr["Dt_Name"].ToString().Trim();
                                    edd.DepartID = dr["ID"].ToString().Trim();
                                    edd.DepartmentUser = sedata;
                                    sbData.Add(edd);
                                }
                            }
                        }
                        // A store appears only if at least one of its departments kept users.
                        if (sbData.Count > 0)
                        {
                            dynamic eded = new System.Dynamic.ExpandoObject();
                            eded.StoreName = drDepar["Company_Name"].ToString().Trim();
                            eded.StoreDividedShop = drDepar["Company_DividedShop"].ToString().Trim();
                            eded.StoreDepartment = sbData;
                            selectListView.Add(eded);
                        }
                    }
                }
            }
            // The status is always success, even when selectListView is empty.
            var wherelistView = new OBLERIX.Command.Result<object>()
            {
                Data = selectListView,
                Status = true,
                StatusCode = 1,
                StatusMsg = "成功"
            };

            return wherelistView;
        }

        /// <summary>
        /// 根据openId查询用户对应的登录账户
        /// </summary>
        /// <param name="openId"></param>
        /// <param name="appid"></param>
        /// <returns></returns>
        public DataTable SearchErpUserDataByOpenId(string openId, string appid)
        {
            // Returns the DAL's rows for this openId and appid pair unchanged.
            return dal.SearchErpUserDataByOpenId(openId, appid);
        }

        #endregion

        #region Windows登录验证
        /// <summary>
        /// Static, so a single logged-in user is shared by every caller in the process.
        /// </summary>
        private static Model_ErpUser usersModel = null;

        /// <summary>
        /// 用户详细数据（用户详细实例新增加于2014年11月27日）
        /// </summary>
        public static Model_ErpUser UsersModel
        {
            get { return BLL.BLL_ErpUser.usersModel; }
            set { usersModel = value; }
        }

        /// <summary>
        /// 获取用户对应员工编号
        /// </summary>
        public string Get_User_EmployeeID()
        {
            // The DAL decides which user's employee ID is returned; no account is passed in.
            return dal.Get_User_EmployeeID();
        }

        /// <summary>
        /// 获取一个用户
        /// </summary>
        public Model_ErpUser GetAccountToUserModel(string account)
        {
            // Returns the DAL's model for this account name.
            return dal.GetAccountToUserModel(account);
        }

        #endregion

        #region 超时登出字段
        /// <summary>
        /// These are initialized when the type loads. With closeTuthenticationLogin set to true,
        /// the inactivity timeout stays disabled until it is changed.
        /// </summary>
        private static DateTime dynamicTimeAccount = DateTime.Now;
        private static bool closeTuthenticationLogin = true;
        private static DateTime _SystemLoginTime = DateTime.Now;
        #endregion

        #region 属性方法

        /// <summary>
        /// Filled by LoadCurrentUserPermission. Read through CurrentUserRights, which replaces a
        /// null value with a new instance.
        /// </summary>
        private static Model_UserRights currentUserRights = new Model_UserRights();

        /// <summary>
        /// Stored rights tables per sID; every lookup for an sID other than the current one
        /// searches this list.
        /// </summary>
        static List<Model_UserRightsTable> _LoginPrivilegeValueList = new List<Model_UserRightsTable>();
        /// <summary>
        /// The current login's rights table, whose roles and UID drive the administrator and
        /// signed-in checks.
        /// </summary>
        static Model_UserRightsTable CLoginURTModel = new Model_UserRightsTable();

        /// <summary>
        /// Caches filled on first access and reloaded whenever they are empty.
        /// </summary>
        static List<Model_ErpRolePermission> rleModelList = new List<Model_ErpRolePermission>();
        static List<Model_ErpPermissionTemplate> peiTemplateList = new List<Model_ErpPermissionTemplate>();

        /// <summary>
        /// 转义SQL字符串值中的单引号
        /// </summary>
        private static string SqlSafe(string value)
        {
            // Null becomes an empty string, and each single quote is doubled so the value can sit
            // inside a quoted SQL literal. Example: O'Brien becomes O''Brien.
            return value == null ? "" : value.Replace("'", "''");
        }

        #endregion
    }
}
