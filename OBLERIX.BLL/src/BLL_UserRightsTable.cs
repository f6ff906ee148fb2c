/*
 * Business layer for the user rights table. GetSpecifiedUserRightsTable finds a user's row by
 * store and user ID, and IsAuthority feeds that row's roles and competence to
 * BLL_ErpUser.GetUserPermission. The rest are create, read, update and delete wrappers plus bulk
 * role, competence and login-state updates, all handed to DAL_UserRightsTable directly or through
 * BaseBllOperate via IDal.
 */
using System;
using System.Data;
using System.Collections.Generic;

using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public class BLL_UserRightsTable : BaseBllOperate
    {
        /// <summary>
        /// A single DAL instance is shared by the class's own methods and, through IDal, by the
        /// base class.
        /// </summary>
        protected readonly DAL_UserRightsTable dal = new DAL_UserRightsTable();
        public BLL_UserRightsTable()
        { }
        /// <summary>
        /// 根据店号及用户ID 获取记录
        /// </summary>
        /// <param name="sID">店号</param>
        /// <param name="uID">用户ID</param>
        /// <returns></returns>
        public Model_UserRightsTable GetSpecifiedUserRightsTable(string sID, string uID)
        {
            Model_UserRightsTable URT = null;
            // Single quotes in both values are doubled before the values are placed inside quoted
            // SQL text. For example, a'b becomes a''b, so the quote stays part of the value.
            List<Model_UserRightsTable> Lur = GetModelList("Urt_SID='" + EscapeSqlValue(sID) + "' and Urt_UID='" + EscapeSqlValue(uID) + "'");
            // Among the rows returned, the first whose Urt_SID matches sID without regard to case
            // is kept.
            foreach (Model_UserRightsTable item in Lur)
            {
                if (item.Urt_SID.ToLower() == sID.ToLower())
                {
                    URT = item;
                    break;
                }

            }
            // No match gives a new empty model instead of null, so callers cannot tell "not found"
            // by a null check.
            if (URT == null)
            {
                URT = new Model_UserRightsTable();
            }
            return URT;
        }
        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        /// <param name="value">原始值</param>
        /// <returns></returns>
        private static string EscapeSqlValue(string value)
        {
            // Null stays null. Concatenated into the WHERE text, it leaves nothing between the
            // quotes.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// 根据用户权限信息获取权限模型
        /// </summary>
        /// <param name="strDividedShop">所属门店</param>
        /// <param name="strUserID">用户ID</param>
        /// <param name="strBelongRoles">所属角色</param>		
        /// <returns></returns>
        public Model_UserRights IsAuthority(string strDividedShop, string strUserID, ref string strBelongRoles)
        {
            Model_UserRightsTable modelMemberCard = GetSpecifiedUserRightsTable(strDividedShop, strUserID);
            // The caller receives the trimmed role string through ref, in addition to the
            // permission model returned.
            strBelongRoles = (modelMemberCard.Urt_BelongRoles).Trim();
            // Both the role string and the competence string are trimmed before the permission
            // model is built from them.
            return BLL_ErpUser.GetUserPermission(modelMemberCard.Urt_BelongRoles.Trim(), modelMemberCard.Urt_Competence.Trim());
        }
        /// <summary>
        /// The base class's generic helpers reach this table through this property.
        /// </summary>
        protected override StandardInterface.IBaseDataLaye IDal
        {
            get { return this.dal; }
        }



        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_UserRightsTable model)
        {
            // Goes through BaseBllOperate.Add, which reaches the DAL through IDal.
            return base.Add(model);
        }

        ///<summary>
        ///增加一条数据
        ///</summary>
        ///<param name="model">数据模型</param>
        ///<param name="overlookFieldList">忽略的字段列表--默认为自(加)增列，多字段用"，"分割</param>
        ///<returns>成功：true，失败：false</returns>
        public bool Add(Model_UserRightsTable model, string overlookFieldList = "ID")
        {
            // A call with only the model binds to the one-argument Add above. This overload runs
            // only when overlookFieldList is passed.
            return dal.Add(model, overlookFieldList);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_UserRightsTable model)
        {
            return dal.Delete(model);
        }

        ///<summary>
        ///更新一条数据
        ///</summary>
        ///<param name="model">数据模型</param>
        ///<param name="filterFieldName">筛选列名--默认为ID（主键）</param>
        ///<param name="operators">筛选符号--默认为“=”</param>
        ///<param name="overlookFieldList">忽略的字段列表--默认为自(加)增列，多字段用"，"分割</param>
        ///<returns>成功：true，失败：false</returns>
        public bool Update(Model_UserRightsTable model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        ///<summary>
        ///获得数据实体
        ///</summary>
        public new Model_UserRightsTable GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        ///<summary>
        ///获得数据实体
        ///</summary>
        ///<param name="filterFieldName">筛选列名--默认为ID（主键）</param>
        ///<param name="filterValue">筛选值</param>
        public new Model_UserRightsTable GetModel(string filterFieldName, object filterValue)
        {
            return (Model_UserRightsTable)dal.GetModelObject(filterFieldName, filterValue);
        }

        ///<summary>
        ///得到一个实体对象
        ///</summary>
        public new Model_UserRightsTable DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public new Model_UserRightsTable GetModelByCache(int ID)
        {
            // The lookup goes through the base class's cache helper with this table's IDal.
            return (Model_UserRightsTable)GetModelObjByCache(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_UserRightsTable> GetModelList(string strWhere)
        {
            // strWhere is used as a raw condition. Rows are sorted by ascending ID, and only the
            // first table is read.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }

        ///<summary>
        ///将DataTabel的轩列转化为数据实体集合
        ///</summary>
        ///<param name="dt">DataTabel</param>
        ///<returns>数据实体集合</returns>
        public new List<Model_UserRightsTable> DataTableToList(DataTable dt)
        {
            List<Model_UserRightsTable> modelList = new List<Model_UserRightsTable>();
            List<object> oblList = GetDataTableToOblList(dt);
            // Each element is cast, so an object of another type throws InvalidCastException.
            foreach (Model_UserRightsTable model in oblList)
            {
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion
        
        #region  ExtensionMethod
        /// <summary>
        /// 更新用户角色
        /// </summary>
        /// <param name="roleMark">角色标记</param>
        /// <param name="userEmployeeIDs">用户编号数组</param>
        /// <param name="_Sid">门店编号</param>
        public bool UpdateUserBelongRoles(string roleMark, string [] userEmployeeIDs, string _Sid,bool isAdd=true)
        {
            // isAdd defaults to true and is passed through unchanged; it selects adding or
            // removing the role in the DAL.
            return dal.UpdateUserBelongRoles(roleMark, userEmployeeIDs, _Sid ,isAdd);
        }
        /// <summary>
        /// 更新用户权限状态
        /// </summary>
        /// <param name="userEmployeeID">用户编号</param>
        /// <param name="competenceValue">权限值</param>
        /// <param name="_Sid">门店编号</param>
        public bool UpdateUserCompetenceValue(string userEmployeeID, string competenceValue, string _Sid)
        {
            return dal.UpdateUserCompetenceValue(userEmployeeID, competenceValue ,_Sid);
        }
        /// <summary>
        /// 更新用户登录状态
        /// </summary>
        /// <param name="userEmployeeID">用户编号</param>
        /// <param name="_IsLogIn">登录状态</param>
        /// <param name="_Sid">门店编号</param>
        public bool UpdateUserIsLogIn(string userEmployeeID, int _IsLogIn, string _Sid)
        {
            return dal.UpdateUserIsLogIn(userEmployeeID, _IsLogIn, _Sid);
        }
        /// <summary>
        /// 更新用户权限状态
        /// </summary>
        /// <param name="userEmployeeIDs">用户编号数组</param>
        /// <param name="competenceValue">权限值</param>
        /// <param name="_Sid">门店编号</param>
        public bool UpdateUserCompetenceValue(string[] userEmployeeIDs, string competenceValue, string _Sid)
        {
            // This array overload applies one competence value to every listed user in the store.
            return dal.UpdateUserCompetenceValue(userEmployeeIDs, competenceValue ,_Sid );
        }
        /// <summary>
        /// 删除用户角色
        /// </summary>
        /// <param name="userEmployeeIDs">用户编号</param>
        /// <param name="_Sid">门店编号</param>
        public bool DeleteUserBelongRoles(string [] userEmployeeIDs, string _Sid)
        {
            return dal.DeleteUserBelongRoles(userEmployeeIDs ,_Sid );
        }
        #endregion ExtensionMethod
    }
}
