/*
 * Business layer for role permissions, built on BaseBllOperate. It holds one DAL_ErpRolePermission
 * and also hands it to the base class through the IDal override. Add, Delete and Update forward to
 * that dal, taking field names for filtering and for leaving out of the write, with ID as the
 * default. The list methods read rows ordered by ID and cast each object the base layer produces
 * to Model_ErpRolePermission. GetPropertyName is a static helper that turns a lambda into the name
 * of the property it selects.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data;
using OBLERIX.DAL;
using OBLERIX.Model;

namespace OBLERIX.BLL
{
    /// <summary>
    /// 角色权限表业务逻辑实现
    /// </summary>
    public class BLL_ErpRolePermission : BaseBllOperate
    {
        /// <summary>
        /// One data-layer instance per business object, used both by the direct dal calls and by
        /// anything that goes through IDal.
        /// </summary>
        protected readonly DAL_ErpRolePermission dal = new DAL_ErpRolePermission();

        protected override StandardInterface.IBaseDataLaye IDal
        {
            get { return dal; }
        }

        #region 基础方法

        #region 添加、删除、修改
        /// <summary>
        /// 增加角色权限表的一行数据
        /// </summary>
        /// <param name="model">角色权限表的业务实体类</param>
        /// <returns>是否增加成功</returns>
        public bool Add(Model.Model_ErpRolePermission model)
        {
            // This goes through the base class's Add and not the overload below. A call Add(model)
            // with one argument binds here, because C# prefers the overload that needs no default
            // arguments.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加角色权限表的一行数据
        /// </summary>
        /// <param name="model">角色权限表的业务实体类</param>
        /// <param name="overlookFieldList">忽略的字段</param>
        /// <returns>是否增加成功</returns>
        public bool Add(Model.Model_ErpRolePermission model, string overlookFieldList = "ID")
        {
            // The fields named in overlookFieldList, ID by default, are left out of the insert.
            return dal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除角色权限表的一行数据
        /// </summary>
        /// <param name="model">角色权限表的业务实体类</param>
        /// <returns>是否删除成功</returns>
        public bool Delete(Model.Model_ErpRolePermission model)
        {
            return dal.Delete(model);
        }

        /// <summary>
        /// 更新角色权限表的一行数据
        /// </summary>
        /// <param name="model">角色权限表的业务实体类</param>
        /// <returns>是否更新成功</returns>
        public bool Update(Model.Model_ErpRolePermission model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With the defaults, the row is picked by ID using "=" and ID itself is not written.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion

        #region 获取当前角色标识
        /// <summary>
        /// 获取当前角色标识
        /// </summary>
        /// <returns></returns>
        public string GetNewRoleMark()
        {
            // The mark is the literal prefix Role followed by whatever GenerateId returns, so its
            // uniqueness depends on that generator.
            return "Role" + WinAPI.CustomPublicMethod.GenerateId();
        }
        #endregion

        #region 根据键ID获取数据实体

        #region 根据键ID(int ID)
        /// <summary>
        /// 根据键ID(int ID)，获取角色权限表实体
        /// </summary>
        public Model.Model_ErpRolePermission GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        #endregion

        /// <summary>
        /// 从DataRows转换为model
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public Model_ErpRolePermission DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }
        #endregion

        #region 根据键ID从缓存中获取数据实体
        /// <summary>
        /// 根据键ID,从缓存中获取角色权限表实体
        /// </summary>
        /// <returns></returns>
        public Model_ErpRolePermission GetModelByCache(int ID)
        {
            // The base method returns an object. A null result passes through the cast as null,
            // but an entry of another type throws InvalidCastException.
            return (Model_ErpRolePermission)GetModelObjByCache(ID);
        }
        #endregion

        #region 获取角色权限表的业务实体类列表
        /// <summary>
        /// 获取角色权限表的业务实体类列表
        /// </summary>
        /// <returns>角色权限列表</returns>
        public List<Model_ErpRolePermission> GetModelList(string strWhere = "")
        {
            // Rows come back ordered by ID ascending; an empty strWhere is passed on as it is.
            // Only the first table of the DataSet is converted.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 将数据转成实体集合
        /// <summary>
        /// 将数据转成实体集合
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public List<Model_ErpRolePermission> DataTableToList(DataTable dt)
        {
            List<Model_ErpRolePermission> lstWeb = new List<Model_ErpRolePermission>();
            // Each object from the base conversion is cast, so one entry of another type throws.
            // An empty table gives an empty list.
            List<object> lstObj = this.GetDataTableToOblList(dt);
            foreach (object obj in lstObj)
            {
                lstWeb.Add((Model_ErpRolePermission)obj);
            }
            return lstWeb;
        }
        /// <summary>
        /// 将数据转成实体集合
        /// </summary>
        /// <param name="rows"></param>
        /// <returns></returns>
        public List<Model_ErpRolePermission> DataTableToList(DataRow[] rows)
        {
            List<Model_ErpRolePermission> lstWeb = new List<Model_ErpRolePermission>();
            int count = rows.Length;
            if (count > 0)
            {
                object item;
                for (int i = 0; i < count; i++)
                {
                    item = IDal.DataRowToModelObject(rows[i]);
                    // Rows that the data layer maps to null are skipped, so the list can be
                    // shorter than rows. An empty array gives an empty list.
                    if (item != null)
                    {
                        lstWeb.Add((Model_ErpRolePermission)item);
                    }
                }
            }
            return lstWeb;
        }
        #endregion

        #endregion

        #region 角色权限表常用的操作方法
        /// <summary>
        /// 获取角色权限信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetRolePermissionDataTable()
        {
            return dal.GetRolePermissionDataTable();
        }
        #endregion

        #region 签名：获取属性名称
        /// <summary>
        /// 根据属性获取属性名称
        /// </summary>
        /// <typeparam name="T">泛型T</typeparam>
        /// <param name="expr">表达式树</param>
        /// <returns>属性字符串</returns>
        public static string GetPropertyName<T>(Expression<Func<T, object>> expr)
        {
            // If the body has none of the three shapes checked below, the result is an empty
            // string.
            string proper = "";
            if (expr.Body is UnaryExpression)
            {
                // Value-type properties are boxed to object, so x => x.ID arrives as Convert(x.ID)
                // and the member is read from the operand. If that operand is not a member access,
                // the cast throws.
                proper = ((MemberExpression)((UnaryExpression)expr.Body).Operand).Member.Name;
            }
            else if (expr.Body is MemberExpression)
            {
                // Reference-type properties such as strings need no conversion, so the body is the
                // member access itself.
                proper = ((MemberExpression)(expr.Body)).Member.Name;
            }
            else if (expr.Body is ParameterExpression)
            {
                // For x => x the body is the parameter, and the result is its type name, e.g.
                // Model_ErpRolePermission.
                proper = ((ParameterExpression)(expr.Body)).Type.Name;
            }
            return proper;
        }
        #endregion
    }
}
