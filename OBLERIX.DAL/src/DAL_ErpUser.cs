/*
 * Reads and updates employee accounts in tb_ErpUser and the View_tb_ErpUser view on top of the
 * base data-access class. Most text values go in as SqlParameters or through EscapeLiteral, but
 * where-fragments, column lists and shop filters from callers are appended as SQL text, so callers
 * must pass well-formed SQL. Row-to-model mapping runs through GetSimpleUserModelList(DataRow),
 * which the list overloads and GetAccountToUserModel reuse. A static employee table, filled on
 * first read of SimpleUserDataTable, is shared by every instance and used by GetUserIDToUserName.
 * Role and permission updates build an OR chain with one numbered parameter per employee ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Helper;
using OBLERIX.Model;
using OBLERIX.DAL.BaseDAL;

namespace OBLERIX.DAL
{
    /// <summary>
    /// 用户信息表
    /// </summary>
    public class DAL_ErpUser : BaseDAL_ErpUser
    {
        /// <summary>
        /// 获取一个表
        /// </summary>
        public DataSet GetView_tb_ErpUser(string StrWhere)
        {
            // The fixed column list is filtered by the caller's clause, which is joined after "
            // and ", and the newest IDs come first.
            string StrSql = @"select ID,User_Account,User_Name,User_Password,User_EmployeeID,User_Department,User_Positions,User_Competence,User_OnlineTime,User_Sex,User_Status,User_IsDisable,User_Ethnic,User_Hometown,User_NowAddress,User_IdentityCardID,User_HometownAddress,User_IsMarried ,User_FirstFingerprintID,User_SecondaryFingerprintID,User_ICQAccount,User_Email,User_MicroSignal,User_Attachment,User_Remark,User_CreateDatetime,User_UpdateDatetime,User_SubordinateList,User_Telephone,Dt_Name,User_JobNumber,User_IsMarriedName,User_DateOfBirthTime,User_DateOfBirth,User_BirthdayLunar ,User_DividedShop from View_tb_ErpUser where 1=1";
            if (!string.IsNullOrEmpty(StrWhere))
            {
                StrSql += " and " + StrWhere;
            }
            StrSql += " order by Id desc";
            return SQLHelper.Query(StrSql);
        }

        /// <summary>
        /// The result is true once ExecuteSql returns, without checking how many rows changed.
        /// </summary>
        public bool updateUser_HeadImgePath(string User_Account)
        {
            string StrSql = "update tb_ErpUser set User_HeadImgePath='' where User_Account=@User_Account";
            SQLHelper.ExecuteSql(StrSql, new SqlParameter[] { new SqlParameter("@User_Account", User_Account ?? "") });
            return true;
        }

        public bool updateUser_PositiveID(string User_Account)
        {
            string StrSql = "update tb_ErpUser set User_PositiveID='' where User_Account=@User_Account";
            SQLHelper.ExecuteSql(StrSql, new SqlParameter[] { new SqlParameter("@User_Account", User_Account ?? "") });
            return true;
        }
        public bool updateUser_IDNegative(string User_Account)
        {
            string StrSql = "update tb_ErpUser set User_IDNegative='' where User_Account=@User_Account";
            SQLHelper.ExecuteSql(StrSql, new SqlParameter[] { new SqlParameter("@User_Account", User_Account ?? "") });
            return true;
        }

        /// <summary>
        ///  员工编号自动增加
        ///  现只用于员工管理表单 
        /// </summary>
        public string Get_User_EmployeeID()
        {
            // SQL substring is 1-based, so for a stored ID like "YG0042" it takes four characters
            // from the third, giving "0042". The row is picked by the highest ID, not by the
            // highest number.
            string StrSql = "select Top(1) substring(User_EmployeeID,3,4) as User_EmployeeID  from tb_ErpUser  order by ID desc";
            DataTable dt = SQLHelper.Query(StrSql).Tables[0];
            string User_EmployeeID = "";
            if (dt.Rows.Count > 0)
            {
                string _User = dt.Rows[0]["User_EmployeeID"].ToString().Trim();
                // A non-numeric substring makes Convert.ToInt32 throw here.
                string _User_EmployeeID = (Convert.ToInt32(_User) + 1).ToString();

                int nextNumberLength = _User_EmployeeID.Length;
                // The padding restores the width of the source digits: "0042" becomes 43, then
                // "0043", so the result is "YG0043". At "9999" the next value "10000" is longer,
                // the loop runs zero times, and the result is "YG10000".
                for (int i = 0; i < (_User.Length - nextNumberLength); i++)
                {
                    _User_EmployeeID = "0" + _User_EmployeeID;
                }
                User_EmployeeID = "YG" + _User_EmployeeID;
            }
            else
            {
                // An empty table starts numbering at "YG0001".
                User_EmployeeID = "YG" + "0001";
            }
            return User_EmployeeID;
        }

        /// <summary>
        /// 绑定微信用户openID
        /// </summary>
        public bool UpdateUser_OpenID(string User_OpenID, string User_Account)
        {
            string strSql = " update  tb_ErpUser set User_OpenID=@User_OpenID where User_Account=@User_Account";
            SqlParameter[] paras = new SqlParameter[] {
                                          new SqlParameter("@User_OpenID", User_OpenID ?? ""),
                                          new SqlParameter("@User_Account", User_Account ?? "")
            };
            if (SQLHelper.ExecuteSql(strSql, paras) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 从数据库根据账号查询简要用户信息信息
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public Model_ErpUser GetAccountToUserModel(string account)
        {
            // Disabled accounts are excluded, and quotes in the account are doubled before it goes
            // into the literal. Unlike GetSimpleUserDataTable, this list includes User_Essays, so
            // the mapper fills that field.
            string sql = "SELECT top 1 [ID],[User_Account],[User_Name],[User_Password],[User_EmployeeID],[User_Department],[User_Positions],[User_BelongRoles],[User_Competence],[User_OnlineTime],[User_Sex],[User_Status],[User_IsDisable],[User_Telephone],[User_DividedShop],[User_CreateDatetime],[User_CreateName],[User_UpdateDatetime],[User_UpdateName],[User_LoginTime],[User_Essays],[User_OpenID] FROM [tb_ErpUser] where User_Account = '" + EscapeLiteral(account) + "' and User_IsDisable=0";
            DataSet ds = SQLHelper.Query(sql, 15);

            if (ds.Tables[0].Rows.Count > 0)
            {
                return GetSimpleUserModelList(ds.Tables[0].Rows[0]);
            }
            else
            {
                // With no matching enabled account, the base class's CurrentModel is returned
                // instead of null.
                return CurrentModel;
            }
        }

        /// <summary>
        /// 获取简要用户信息列表
        /// </summary>
        /// <returns></returns>
        public List<Model_ErpUser> GetSimpleUserModelList()
        {
            // GetSimpleUserDataRowCollection runs a new query on each call, so this list does not
            // come from the static SimpleUserDataTable cache.
            return GetSimpleUserModelList(GetSimpleUserDataRowCollection());
        }

        /// <summary>
        /// 指定需求查询简要用户信息列表
        /// </summary>
        /// <returns></returns>
        public List<Model_ErpUser> GetSimpleUserModelList(DataRow[] rows)
        {
            List<Model_ErpUser> list = new List<Model_ErpUser>();
            for (int i = 0; i < rows.Length; i++)
            {
                list.Add(GetSimpleUserModelList(rows[i]));
            }
            return list;
        }

        /// <summary>
        /// 从数据源转化为简要用户模型 
        /// </summary>
        public Model_ErpUser GetSimpleUserModelList(DataRow row)
        {
            Model_ErpUser currUser = new Model_ErpUser();
            // The lowercase "id" still finds the ID column, because DataRow lookup by name falls
            // back to a case-insensitive match.
            currUser.ID = Convert.ToInt32(row["id"].ToString());
            currUser.User_Account = row["User_Account"].ToString();
            currUser.User_Name = row["User_Name"].ToString();
            currUser.User_Password = row["User_Password"].ToString();
            currUser.User_EmployeeID = row["User_EmployeeID"].ToString();
            currUser.User_Department = row["User_Department"].ToString();
            currUser.User_Positions = row["User_Positions"].ToString();

            currUser.User_BelongRoles = row["User_BelongRoles"].ToString();
            currUser.User_Competence = row["User_Competence"].ToString();
            currUser.User_Telephone = row["User_Telephone"].ToString();
            // A database NULL arrives as DBNull, which is never null, so the guard that actually
            // skips it is the empty ToString() length test. The date and flag properties then keep
            // their defaults.
            if (row["User_OnlineTime"] != null && row["User_OnlineTime"].ToString().Trim().Length > 0)
                currUser.User_OnlineTime = Convert.ToDateTime(row["User_OnlineTime"]);
            currUser.User_Sex = row["User_Sex"].ToString();
            currUser.User_Status = row["User_Status"].ToString();
            if (row["User_IsDisable"] != null && row["User_IsDisable"].ToString().Trim().Length > 0)
                currUser.User_IsDisable = Convert.ToBoolean(row["User_IsDisable"].ToString());

            currUser.User_DividedShop = row["User_DividedShop"].ToString();
            if (row["User_UpdateDatetime"] != null && row["User_UpdateDatetime"].ToString().Trim().Length > 0)
                currUser.User_UpdateDatetime = Convert.ToDateTime(row["User_UpdateDatetime"]);
            if (row["User_CreateDatetime"] != null && row["User_CreateDatetime"].ToString().Trim().Length > 0)
                currUser.User_CreateDatetime = Convert.ToDateTime(row["User_CreateDatetime"]);

            if (row["User_LoginTime"] != null && row["User_LoginTime"].ToString().Trim().Length > 0)
            {
                currUser.User_LoginTime = Convert.ToDateTime(row["User_LoginTime"]);
            }
            currUser.User_CreateName = row["User_CreateName"].ToString();
            currUser.User_UpdateName = row["User_UpdateName"].ToString();
            currUser.User_OpenID = row["User_OpenID"].ToString();
            // Rows from GetSimpleUserDataTable have no User_Essays column, and the indexer throws
            // for an unknown column. The empty catch leaves User_Essays unset for those rows
            // instead of failing the whole mapping.
            try
            {
                if (row["User_Essays"] != null)
                {
                    currUser.User_Essays = row["User_Essays"].ToString();
                }
            }
            catch
            {
            }

            return currUser;
        }

        /// <summary>
        /// 从数据源转化为简要用户模型 
        /// </summary>
        public List<Model_ErpUser> GetSimpleUserModelList(DataRowCollection rows)
        {
            List<Model_ErpUser> list = new List<Model_ErpUser>();
            for (int i = 0; i < rows.Count; i++)
            {
                list.Add(GetSimpleUserModelList(rows[i]));
            }
            return list;
        }

        /// <summary>
        /// 获取简要用户数据行集合
        /// </summary>
        /// <returns></returns>
        public DataRowCollection GetSimpleUserDataRowCollection()
        {
            // An empty filter returns every row of the view in the order set by
            // GetSimpleUserDataTable.
            return GetSimpleUserDataTable("").Rows;
        }

        /// <summary>
        /// 简要用户数据表
        /// </summary>
        static DataTable simpleUserDataTable = null;

        /// <summary>
        /// The first read runs the query, and later reads return the same table. Call
        /// LoadSimpleUserDataTable to pick up changes.
        /// </summary>
        public static DataTable SimpleUserDataTable
        {
            get
            {
                if (simpleUserDataTable == null)
                {
                    LoadSimpleUserDataTable();
                }
                return simpleUserDataTable;
            }
        }


        /// <summary>
        /// 通过用户编号获取用户名
        /// </summary>
        /// <param name="userIDs"></param>
        /// <returns></returns>
        public static string GetUserIDToUserName(string userIDs)
        {
            string dbuserNames = "";
            // A null userIDs throws here. Leading and trailing commas are trimmed and empty
            // entries skipped, so ",E01,,E02," is looked up as E01 and E02.
            string[] users = userIDs.Trim(',').Split(',');
            foreach (string user in users)
            {
                if (!string.IsNullOrEmpty(user))
                {
                    // Each ID is matched by a linear scan of the cache, trimmed and
                    // case-insensitive, and the primary key is not used.
                    foreach (DataRow rows in SimpleUserDataTable.Rows)
                    {
                        string userName = rows["User_Name"].ToString().Trim() + "/";
                        if (rows["User_EmployeeID"].ToString().ToLower().Trim() == user.Trim().ToLower())
                        {
                            // A name whose text already appears in the result is not added, and
                            // the scan of the current ID continues. Two IDs for "Alice" and "Bob"
                            // give "Alice/Bob/", which is returned as "Alice/Bob" after the final
                            // trim.
                            if (!dbuserNames.Contains(userName))
                            {
                                dbuserNames += userName;
                                break;
                            }
                        }
                    }
                }
            }
            return dbuserNames.Trim('/');
        }


        /// <summary>
        /// 加载简要用户数据表缓存
        /// </summary>
        public static void LoadSimpleUserDataTable()
        {
            simpleUserDataTable = new DAL_ErpUser().GetSimpleUserDataTable("");
            // Setting User_EmployeeID as the primary key makes it unique and non-null, so the load
            // fails if the view holds repeated or null employee IDs.
            simpleUserDataTable.PrimaryKey = new DataColumn[] { simpleUserDataTable.Columns["User_EmployeeID"] };
        }


        /// <summary>
        /// 获取简要用户数据表
        /// </summary>
        public DataTable GetSimpleUserDataTable(string wehre = "")
        {
            // The filter is appended raw after "where 1 = 1 ", so callers must start it with " and
            // ". Sorting by the length of User_DividedShop before its value puts shop "9" ahead of
            // "10".
            string sql = "SELECT [ID],[User_Account],[User_Name],[User_Password],[User_EmployeeID],[User_Department],[User_Positions],[User_BelongRoles],[User_Competence],[User_OnlineTime],[User_Sex],[User_Status],[User_IsDisable],[User_Telephone],[User_DividedShop],[Dt_Name],[User_Status],[User_CreateDatetime],[User_CreateName],[User_UpdateDatetime],[User_UpdateName],[User_LoginTime],[User_OpenID] FROM [View_tb_ErpUser] where 1 = 1 " + wehre + " order by len([User_DividedShop]),[User_DividedShop],[Dt_Name],[User_Name]";
            DataSet ds = SQLHelper.Query(sql);

            return ds.Tables[0];
        }


        /// <summary>
        /// 通过账号获得 用户头像
        /// </summary>
        /// <param name="account"></param>
        /// <returns></returns>
        public string GetAccountToHeadImge(string account)
        {
            // Returns "" when the account is not found. Quotes in the account are doubled first.
            string sql = "SELECT TOP 1 " + GetQueryTableFieldNames(new string[] { "User_HeadImgePath" }, true) + " FROM [tb_ErpUser] where User_Account='" + EscapeLiteral(account) + "'";
            DataSet ds = SQLHelper.Query(sql);

            if (ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0].Rows[0]["User_HeadImgePath"].ToString();
            }
            else
                return "";
        }

        /// <summary>
        /// 获取默认展示header 部门员工界面
        /// </summary>
        /// <returns></returns>
        public DataSet GetListErpUser(string ShowColumnName, string StrWhere)
        {
            // A null StrWhere throws on Trim. A non-blank clause is prefixed with " and ", while
            // ShowColumnName goes in as raw column text.
            if (StrWhere.Trim() != "")
            {
                StrWhere = " and " + StrWhere;
            }
            string strSql = "select " + ShowColumnName + " from " + TableName + " where 1=1 " + StrWhere;
            return SQLHelper.Query(strSql);
        }

        #region 新增权限方法



        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="User_Password">登陆密码</param>
        /// <param name="User_Account">登录账号</param>
        public int UpdateUser_Password(string User_Password, string User_Account)
        {
            string strSql = " update  tb_ErpUser set User_Password=@User_Password where User_Account=@User_Account";
            SqlParameter[] paras = new SqlParameter[] {
                                          new SqlParameter("@User_Password", User_Password ?? ""),
                                          new SqlParameter("@User_Account", User_Account ?? "")
            };
            // Returns the affected-row count, so 0 means no account matched. Null arguments become
            // "".
            return SQLHelper.ExecuteSql(strSql, paras);

        }
        /// <summary>
        /// 根据员工编号查询员工名称
        /// </summary>
        /// <param name="User_EmployeeID">员工编号</param>
        /// <returns></returns>
        public string GetUserName(string User_EmployeeID)
        {
            string userName = "";
            // If several users share the employee ID, the first returned row supplies the name. If
            // none do, the result is "".
            string strSql = " select User_Name  from tb_ErpUser where User_EmployeeID='" + EscapeLiteral(User_EmployeeID) + "' ";
            DataTable dt = SQLHelper.Query(strSql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                userName = dt.Rows[0]["User_Name"].ToString();
            }
            return userName;
        }



        /// <summary>
        /// 添加心情文字
        /// </summary>
        public bool UpdateUser_User_Essays(string user_Essays, string user_Account)
        {
            string strSql = " update  tb_ErpUser set User_Essays=@User_Essays where User_Account=@User_Account";
            // These values are passed as given, without the ?? "" defaulting the other updates
            // use.
            SqlParameter[] paras = new List<SqlParameter> { 
                                          new SqlParameter("@User_Essays" ,user_Essays),
                                          new SqlParameter("@User_Account" ,user_Account)
            }.ToArray();

            // True only when at least one account row changed.
            if (SQLHelper.ExecuteSql(strSql, paras) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 最后登录时间
        /// </summary>
        public bool UpdateUser_User_LoginTime(string user_LoginTime, string user_Account)
        {
            string strSql = " update  tb_ErpUser set User_LoginTime=@User_LoginTime where User_Account=@User_Account";
            SqlParameter[] paras = new List<SqlParameter> { 
                                          new SqlParameter("@User_LoginTime" ,user_LoginTime),
                                          new SqlParameter("@User_Account" ,user_Account)
            }.ToArray();

            // True only when the account exists and its row changed.
            if (SQLHelper.ExecuteSql(strSql, paras) > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// 修改用户角色
        /// </summary>
        /// <param name="roleMark">角色</param>
        /// <param name="userEmployeeIDs"> 用户编号集合</param>
        /// <param name="sID"> 板块标志</param>
        /// <param name="isAdd"> 添加与删除</param>
        /// <returns> 影响行数大于零  成功 反之失败</returns>
        public bool UpdateUserBelongRoles(string roleMark, string[] userEmployeeIDs, string sID, bool isAdd = true)
        {
            bool b = false;
            string strWhere = "";
            List<SqlParameter> paras = new List<SqlParameter>();
            // The trailing comma matches the stored format, where each role in Urt_BelongRoles
            // ends with a comma.
            paras.Add(new SqlParameter("@RoleMark", (roleMark ?? "") + ","));
            if (userEmployeeIDs != null)
            {
                for (int i = 0; i < userEmployeeIDs.Length; i++)
                {
                    if (i == 0)
                    {
                        // The site filter is added once, with the first user, and every user test
                        // is bracketed together as (Urt_UID=@Urt_UID0 or Urt_UID=@Urt_UID1 ...).
                        // This keeps the OR from escaping the Urt_SID condition.
                        strWhere = " where Urt_SID=@Urt_SID and ([Urt_UID]=@Urt_UID0";
                        paras.Add(new SqlParameter("@Urt_SID", sID ?? ""));
                    }
                    else
                    {
                        strWhere += " or [Urt_UID]=@Urt_UID" + i + " ";
                    }
                    paras.Add(new SqlParameter("@Urt_UID" + i, userEmployeeIDs[i] ?? ""));
                }
                if (strWhere.Trim().Length > 0)
                {
                    strWhere += ")";
                }
            }

            // A null or empty user array produces no filter, so the method returns false without
            // running an update.
            if (strWhere.Length == 0)
            {
                return b;
            }
            // Removal comes first: with "R1,R2,R3," and role "R2", the text ",R1,R2,R3," has
            // ",R2," replaced by ",", and STUFF drops the leading comma, giving "R1,R3,". Adding
            // then appends "R2,", so the result is "R1,R3,R2," and a role already present is not
            // duplicated.
            string sql = @"UPDATE [tb_UserRightsTable] SET [Urt_BelongRoles]=STUFF(Replace(','+[Urt_BelongRoles],','+@RoleMark,','),1,1,'')+@RoleMark  " + strWhere;
            if (!isAdd)
            {
                // Removal alone applies the same replace without appending, giving "R1,R3," in the
                // example above.
                sql = @"UPDATE [tb_UserRightsTable] SET [Urt_BelongRoles]=STUFF(Replace(','+[Urt_BelongRoles],','+@RoleMark,','),1,1,'')  " + strWhere;
            }

            int result = SQLHelper.ExecuteSql(sql, paras.ToArray());
            if (result > 0)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 提交角色权限保存
        /// </summary>
        /// <param name="userEmployeeID"> 用户编号</param>
        /// <param name="competenceValue">权限值</param>
        /// <returns></returns>
        public bool UpdateUserCompetenceValue(string userEmployeeID, string competenceValue, string uid = "")
        {
            bool b = false;
            string strWhere;

            strWhere = strWhere = " where [User_EmployeeID]=@User_EmployeeID";


            // Replaces the whole User_Competence value for the one employee ID. The result is true
            // when at least one row changed.
            string sql = @"UPDATE [tb_ErpUser] SET [User_Competence]=@User_Competence  " + strWhere;
            SqlParameter[] paras = new SqlParameter[] {
                                          new SqlParameter("@User_Competence", competenceValue ?? ""),
                                          new SqlParameter("@User_EmployeeID", userEmployeeID ?? "")
            };
            int result = SQLHelper.ExecuteSql(sql, paras);
            if (result > 0)
            {
                b = true;
            }
            return b;
        }


        /// <summary>
        /// 提交角色权限保存
        /// </summary>
        /// <param name="userEmployeeIDs"> 用户编号集合</param>
        /// <param name="competenceValue">权限值</param>
        /// <returns></returns>
        public bool UpdateUserCompetenceValue(string[] userEmployeeIDs, string competenceValue, string uid = "")
        {
            bool b = false;
            string strWhere = "";
            List<SqlParameter> paras = new List<SqlParameter>();
            if (userEmployeeIDs != null)
            {
                for (int i = 0; i < userEmployeeIDs.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere = " where [User_EmployeeID]=@User_EmployeeID0";
                    }
                    else
                    {
                        strWhere += " or [User_EmployeeID]=@User_EmployeeID" + i + " ";
                    }
                    paras.Add(new SqlParameter("@User_EmployeeID" + i, userEmployeeIDs[i] ?? ""));
                }
            }
            paras.Add(new SqlParameter("@User_UpdateName", uid ?? ""));
            paras.Add(new SqlParameter("@User_Competence", competenceValue ?? ""));


            // With no IDs there is no where clause, and the method returns false rather than
            // updating every user.
            if (strWhere.Length == 0)
            {
                return b;
            }
            // Besides the permission value, this stamps the update time from the server clock and
            // records uid as the updater on each listed user.
            string sql = @"UPDATE [tb_ErpUser] SET [User_UpdateDatetime]=getdate(),[User_UpdateName]=@User_UpdateName, [User_Competence]=@User_Competence  " + strWhere;
            int result = SQLHelper.ExecuteSql(sql, paras.ToArray());
            if (result > 0)
            {
                b = true;
            }
            return b;
        }


        /// <summary>
        /// 删除角色
        /// </summary>
        /// <param name="userEmployeeIDs"> 用户编号集合</param>
        public bool DeleteUserBelongRoles(string[] userEmployeeIDs, string uid = "")
        {
            bool b = false;
            string strWhere = "";
            List<SqlParameter> paras = new List<SqlParameter>();
            if (userEmployeeIDs != null)
            {
                for (int i = 0; i < userEmployeeIDs.Length; i++)
                {
                    if (i == 0)
                    {
                        strWhere = " where [User_EmployeeID]=@User_EmployeeID0";
                    }
                    else
                    {
                        strWhere += " or [User_EmployeeID]=@User_EmployeeID" + i + " ";
                    }
                    paras.Add(new SqlParameter("@User_EmployeeID" + i, userEmployeeIDs[i] ?? ""));
                }
            }


            if (strWhere.Length == 0)
            {
                return b;
            }
            // Clears the role list of each listed employee. A null or empty array returns false
            // without an update.
            string sql = @"UPDATE [tb_ErpUser] SET [User_BelongRoles]=''  " + strWhere;
            int result = SQLHelper.ExecuteSql(sql, paras.ToArray());
            if (result > 0)
            {
                b = true;
            }
            return b;
        }

        /// <summary>
        /// 试用系统间，临时用的更新方法。，且只一次使用。
        /// 必须将该方法，从数据库动态库中删除
        /// </summary>
        /// <returns></returns>
        public bool DeleteUserTableRights()
        {
            bool b = false;
            // No where clause, so roles and permissions are blanked on every row of tb_ErpUser.
            // The result is true when any row exists.
            string sql = @"UPDATE [tb_ErpUser] SET [User_BelongRoles]='' ,[User_Competence]='' ";
            int result = SQLHelper.ExecuteSql(sql);
            if (result > 0)
            {
                b = true;
            }
            return b;
        }
        #endregion 新增权限方法

        /// <summary>
        /// 用户登录  
        /// </summary>
        /// <param name="User_Account"></param>
        /// <param name="User_Password"></param>
        /// <returns></returns>
        public Model_ErpUser GetModel(string User_Account, string User_Password)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select id from tb_ErpUser");
            // The password is compared exactly as passed, against the stored column, and disabled
            // accounts never match.
            strSql.Append(" where User_Account='" + EscapeLiteral(User_Account) + "' and User_Password='" + EscapeLiteral(User_Password) + "' and User_IsDisable=0");
            object obj = SQLHelper.GetSingle(strSql.ToString());
            if (obj != null)
            {
                // The matched id is handed to the base GetModel(int) for the full record. Null
                // means no enabled account with that account and password pair.
                return GetModel(Convert.ToInt32(obj));
            }
            else
                return null;
        }

        /// <summary>
        /// 转义字符串常量中的单引号
        /// </summary>
        private static string EscapeLiteral(string value)
        {
            // Doubles each single quote, so "O'Neil" becomes "O''Neil" inside a quoted literal.
            // Null becomes "".
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// 重置管理员密码
        /// </summary>
        /// <param name="account">账号</param>
        /// <returns>true 成功 false 失败</returns>
        public static bool ResetAdminPassword(string account)
        {
            try
            {
                // Writes a fixed stored password value for the given account.
                string sql = @"  update [dbo].[tb_ErpUser] set User_Password='813c8b9e66b904d2c1be80ff5c2d2785'where User_Account=@User_Account";
                int result = SQLHelper.ExecuteSql(sql, new SqlParameter[] { new SqlParameter("@User_Account", account ?? "") });
                if (result > 0)
                {
                    return true;
                }
                return false;
            }
            catch
            {
                // Any database exception is swallowed and reported as false, the same as when no
                // account matched.
                return false;
            }
        }


        /// <summary>
        /// 查询门店员工根据 分页查询
        /// </summary>
        /// <param name="strWhere">门店编码</param>
        /// <returns></returns>
        public DataTable GetStoreUserList(string strWhere)
        {
            // strWhere is appended raw after "where 1=1 ", so it must begin with " and ".
            string sql = @"select User_EmployeeID,User_Name,User_Department,User_DividedShop from tb_ErpUser where 1=1 " + strWhere;
            return SQLHelper.Query(sql).Tables[0];
        }

        /// <summary>
        /// 查询部门下的人员，支持按门店查询  且在职
        /// </summary>
        /// <param name="departCode">部门id</param>
        /// <param name="diviShopCode">门店编码</param>
        /// <returns>返回数据</returns>
        public DataTable GetUserList(int departCode, string diviShopCode, bool b = true)
        {

            string strSql = @" select 
                            tb_ErpUser.user_Account,tb_ErpUser.User_Name,tb_ErpUser.User_EmployeeID,user_Status,User_Telephone,User_Sex,
                            tb_ErpDepartment.Dt_Name,User_Department from tb_ErpUser inner join tb_ErpDepartment
                            on tb_ErpUser.User_Department=tb_ErpDepartment.ID ";

            string strwhere = "";
            // A department code of 0 or less adds no department filter. Each later condition adds
            // " and " only when something came before it.
            if (departCode > 0)
            {
                if (!string.IsNullOrEmpty(strwhere)) strwhere += " and ";
                strwhere += " User_Department ='" + departCode + "' ";
            }
            //门店用户
            if (!string.IsNullOrEmpty(diviShopCode))
            {
                if (!string.IsNullOrEmpty(strwhere)) strwhere += " and ";
                strwhere += " User_DividedShop = '" + EscapeLiteral(diviShopCode) + "' ";
            }
            // When b is true, only staff whose status is '在职' are returned.
            if (b)
            {
                if (!string.IsNullOrEmpty(strwhere)) strwhere += " and ";
                strwhere += " User_Status='在职' ";
            }
            // For department 3, no shop and b true, the filter becomes " User_Department ='3' and
            // User_Status='在职' ". The inner join leaves out users whose department has no
            // tb_ErpDepartment row.
            if (!string.IsNullOrEmpty(strwhere)) strSql = strSql + " where " + strwhere;
            strSql += " order by User_Department ASC ";
            return GetViewDataSetByCustomer(strSql).Tables[0];
        }


        /// <summary>
        /// 根据微信账号 查询对应关系
        /// </summary>
        /// <param name="openId"></param>
        /// <returns></returns>
        public Model_ErpUser GetAccountToOpenId(string openId)
        {
            // All columns are selected for the base DataRowToModel. The first row wins if several
            // users share the openId, and null means no match.
            string sql = " select * from tb_ErpUser where User_OpenID = '" + EscapeLiteral(openId) + "' ";
            DataTable dt = GetViewDataSetByCustomer(sql).Tables[0];
            if (dt.Rows.Count > 0)
            {
                return DataRowToModel(dt.Rows[0]);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 账号查询员工账号信息
        /// </summary>
        /// <param name="openId">用户登录产生的openId</param>
        /// <param name="appid">公众平台的appid</param>
        /// <returns></returns>
        public DataTable SearchErpUserDataByOpenId(string openId, string appid)
        {
            // Returns every matching row, or an empty table when the openId is bound to no user.
            string sql = " select * from tb_ErpUser where User_OpenID = '" + EscapeLiteral(openId) + "' ";
            return GetViewDataSetByCustomer(sql).Tables[0];
        }
    }
}
