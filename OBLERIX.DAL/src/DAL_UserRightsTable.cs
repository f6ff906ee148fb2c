/*
 * Binds BaseDataOperate to tb_UserRightsTable and Model_UserRightsTable, then adds direct UPDATE
 * statements for user role membership, login state and competence values. Every update is limited
 * to one Urt_SID and to one or more Urt_UID values, with string inputs passed through EscapeQuotes
 * before concatenation. Each method reports true only when at least one row was changed, so an
 * unmatched SID or UID gives false rather than an error.
 */
using System;
using System.Data;
using OBLERIX.Helper;

namespace OBLERIX.DAL
{
    /// <summary>  
    /// DAL_UserRightsTable
    /// </summary>
    public class DAL_UserRightsTable : BaseDataOperate
    {
        #region 基本方法

        /// <summary>
        /// Table name for the inherited operations; settable, so reassigning it changes every later
        /// call.
        /// </summary>
        private string _tableName = "tb_UserRightsTable";
        private string _tableFieldNameString = "";

        public DAL_UserRightsTable()
        {
            TableFieldNameString = "";
        }

        /// <summary>
        /// 获得当前操作的数据库表名称
        /// </summary>
        public override string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public override object ObjModel { get { return CurrentModel; } }

        /// <summary>
        /// Each access constructs a new empty Model_UserRightsTable.
        /// </summary>
        public Model.Model_UserRightsTable CurrentModel { get { return new Model.Model_UserRightsTable(); } }

        /// <summary>
        /// 表的字段名字
        /// </summary>
        public override string TableFieldNameString
        {
            get { return _tableFieldNameString; }
            set { _tableFieldNameString = value; }
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public bool Add(Model.Model_UserRightsTable model)
        {
            // "ID" is passed explicitly so the two-argument overload runs and ID is left out of
            // the insert.
            return Add(model, "ID");
        }

        /// <summary>
        /// 添加一条记录
        /// </summary>
        public bool Add(Model.Model_UserRightsTable model, string overlookFieldList = "ID")
        {
            return base.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model.Model_UserRightsTable model)
        {
            return base.Delete(model.ID);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model.Model_UserRightsTable model)
        {
            // Updates by ID = model.ID and never writes the ID column.
            return Update(model, "ID", "=", "ID");
        }

        public bool Update(Model.Model_UserRightsTable model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return base.Update(model, filterFieldName, operators, overlookFieldList);
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model.Model_UserRightsTable GetModel(int ID)
        {
            return DataRowToModel(GetDataRow(ID));
        }

        public Model.Model_UserRightsTable DataRowToModel(DataRow row)
        {
            // The "as" cast returns null when the base result is not a Model_UserRightsTable.
            return DataRowToModelObject(row) as Model.Model_UserRightsTable;
        }

        #endregion  成员方法

        #region 角色处理

        private static string EscapeQuotes(string value)
        {
            // Doubles single quotes so "O'Brien" becomes "O''Brien"; null stays null, and
            // concatenating null in C# adds nothing, leaving an empty literal ''.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// 更新用户所属角色（为此更新前应该已经确定更改的用户对象是有权限来更改的）
        /// </summary>
        /// <param name="roleMark">要赋予用户权限的角色编号</param>
        /// <param name="userEmployeeIDs"> 要赋予角色的用户</param>
        ///  <param name="_Sid">会话编号</param>
        /// <param name="isAdd">是添加角色还是去除角色</param>
        /// <returns></returns>
        public bool UpdateUserBelongRoles(string roleMark, string[] userEmployeeIDs, string _Sid, bool isAdd = true)
        {
            bool resultState = false;
            string setUser = "";
            // Builds an OR chain such as [Urt_UID]='a' or [Urt_UID]='b'; a null or empty array
            // leaves setUser as "", so the parentheses in the WHERE clause stay empty.
            if (userEmployeeIDs != null)
            {
                for (int i = 0; i < userEmployeeIDs.Length; i++)
                {
                    if (i == 0)
                    {
                        setUser = "  [Urt_UID]='" + EscapeQuotes(userEmployeeIDs[i]) + "'";
                    }
                    else
                    {
                        setUser += " or [Urt_UID]='" + EscapeQuotes(userEmployeeIDs[i]) + "' ";
                    }
                }
            }
            string roleMarkText = EscapeQuotes(roleMark);
            string sidText = EscapeQuotes(_Sid);
            // Urt_BelongRoles is a comma-terminated list. For roleMark "B" and value "A,B,":
            // prefixing a comma gives ",A,B,", replacing ",B," with "," gives ",A,", STUFF drops
            // the first character to give "A,", then "B," is appended to give "A,B,". Re-adding an
            // existing role moves it to the end instead of duplicating it.
            string sql_UpdateRole = "UPDATE [tb_UserRightsTable] SET [Urt_BelongRoles]=STUFF(Replace(','+[Urt_BelongRoles],'," + roleMarkText + ",',','),1,1,'')+'" + roleMarkText + ",'  where Urt_SID='" + sidText + "' and (" + setUser + ")";
            // For removal the same Replace and STUFF run without the append, so "A,B," with
            // roleMark "B" becomes "A,".
            if (isAdd == false)
                sql_UpdateRole = "UPDATE [tb_UserRightsTable] SET [Urt_BelongRoles]=STUFF(Replace(','+[Urt_BelongRoles],'," + roleMarkText + ",',','),1,1,'')    where Urt_SID='" + sidText + "' and (" + setUser + ")";
            // Success means at least one listed user under this SID was updated.
            int ResultValue = SQLHelper.ExecuteSql(sql_UpdateRole);
            if (ResultValue > 0)
                resultState = true;
            return resultState;
        }

        /// <summary>
        /// 更改是否登录状态(为此更新前应该已经确定更改的用户对象是有权限来更改的)
        /// </summary>
        /// <param name="userEmployeeID">自己的UID</param>
        /// <param name="_IsLogIn">1登录状态 0登出状态</param>
        ///  <param name="_Sid">会话编号</param>
        /// <returns></returns>
        public Boolean UpdateUserIsLogIn(string userEmployeeID, int _IsLogIn, string _Sid)
        {
            bool resultState = false;
            // Both the session and the user ID must match, so the change touches only that user's
            // row in that session.
            string sqlWhere = " where  Urt_SID='" + EscapeQuotes(_Sid) + "' and  [Urt_UID]='" + EscapeQuotes(userEmployeeID) + "'";

            string sqlWhereString = sqlWhere;
            sqlWhereString = sqlWhere;

            // _IsLogIn is written as a bare integer; per the parameter notes 1 marks logged in and
            // 0 logged out.
            string sqlCommandString = "UPDATE [tb_UserRightsTable] SET [Urt_IsLogIn]=" + _IsLogIn + "  " + sqlWhereString;
            int ResultValue = SQLHelper.ExecuteSql(sqlCommandString);
            if (ResultValue > 0)
                resultState = true;
            return resultState;
        }

        /// <summary>
        /// 更新用户的权限值（为此更新前应该已经确定更改的用户对象是有权限来更改的）
        /// </summary>
        /// <param name="userEmployeeID"></param>
        /// <param name="competenceValue"></param>
        /// <returns></returns>
        public bool UpdateUserCompetenceValue(string userEmployeeID, string competenceValue, string _Sid)
        {
            bool resultState = false;
            string sqlWhere = " where  Urt_SID='" + EscapeQuotes(_Sid) + "' and  [Urt_UID]='" + EscapeQuotes(userEmployeeID) + "'";

            string sqlWhereString = sqlWhere;
            sqlWhereString = sqlWhere;

            // The competence value is stored as a quoted string with its quotes doubled.
            string sqlCommandString = "UPDATE [tb_UserRightsTable] SET [Urt_Competence]='" + EscapeQuotes(competenceValue) + "'  " + sqlWhereString;
            int ResultValue = SQLHelper.ExecuteSql(sqlCommandString);
            if (ResultValue > 0)
                resultState = true;
            return resultState;
        }
        /// <summary>
        /// 更新用户的权限值（为此更新前应该已经确定更改的用户对象是有权限来更改的）
        /// </summary>
        /// <param name="userEmployeeIDs"></param>
        /// <param name="competenceValue"></param>
        /// <returns></returns>
        public bool UpdateUserCompetenceValue(string[] userEmployeeIDs, string competenceValue, string _Sid)
        {
            bool resultState = false;
            string setUser = "";
            // Same OR chain of user IDs as in UpdateUserBelongRoles, with the same result for a
            // null or empty array.
            if (userEmployeeIDs != null)
            {
                for (int i = 0; i < userEmployeeIDs.Length; i++)
                {
                    if (i == 0)
                    {
                        setUser = " [Urt_UID]='" + EscapeQuotes(userEmployeeIDs[i]) + "'";
                    }
                    else
                    {
                        setUser += " or [Urt_UID]='" + EscapeQuotes(userEmployeeIDs[i]) + "' ";
                    }
                }
            }
            // Every listed user under the session receives the same competence value.
            string sql_UpdateCompetenceValue = "UPDATE [tb_UserRightsTable] SET  [Urt_Competence]='" + EscapeQuotes(competenceValue) + "'  where Urt_SID='" + EscapeQuotes(_Sid) + "' and (" + setUser + ")";
            int ResultValue = SQLHelper.ExecuteSql(sql_UpdateCompetenceValue);
            if (ResultValue > 0)
                resultState = true;
            return resultState;
        }


        /// <summary>
        /// 去除赋予的角色
        /// </summary>
        /// <param name="userEmployeeIDs"></param>
        /// <param name="_Sid"></param>
        /// <returns></returns>
        public bool DeleteUserBelongRoles(string[] userEmployeeIDs, string _Sid)
        {
            bool resultState = false;
            string setUser = "";
            if (userEmployeeIDs != null)
            {
                for (int i = 0; i < userEmployeeIDs.Length; i++)
                {
                    if (i == 0)
                    {
                        setUser = " [Urt_UID]='" + EscapeQuotes(userEmployeeIDs[i]) + "'";
                    }
                    else
                    {
                        setUser += " or [Urt_UID]='" + EscapeQuotes(userEmployeeIDs[i]) + "' ";
                    }
                }
            }
            // Clears all roles at once by setting Urt_BelongRoles to '' for each listed user,
            // unlike the single-role removal in UpdateUserBelongRoles.
            string sql_UpdateCompetenceValue = "UPDATE [tb_UserRightsTable] SET [Urt_BelongRoles]=''    where Urt_SID='" + EscapeQuotes(_Sid) + "' and  (" + setUser + ")";
            int ResultValue = SQLHelper.ExecuteSql(sql_UpdateCompetenceValue);
            if (ResultValue > 0)
                resultState = true;
            return resultState;
        }
        #endregion
    }
}
