/*
 * Business-layer access to the OldOrderHistory data. A single data-access object, created with the
 * class, serves every method. Typed operations reach it through a cast to BaseDAL_OldOrderHistory,
 * shared query and lookup members through BaseDataOperate, and BaseBllOperate through the IDal
 * override. Records can be loaded by ID, by a named column with GetModelObject, or from the cache.
 * Lists come from an ID-sorted query whose first table DataTableToList casts into
 * Model_OldOrderHistory objects.
 */
using System;
using System.Data;
using System.Collections.Generic;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_OldOrderHistory : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_OldOrderHistory()
        public BaseBLL_OldOrderHistory() { }
        #endregion
        /// <summary>
        /// Readonly and built at construction, this object backs every method. No other state is
        /// declared in this class.
        /// </summary>
        protected readonly DAL_OldOrderHistory dal = new DAL_OldOrderHistory();
        protected override IBaseDataLaye IDal
        {
            // Returning the field itself means the base class and the typed methods use one
            // data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_OldOrderHistory model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_OldOrderHistory model)
        {
            // Add(m) binds here, not to the overload with a defaulted list, because C# prefers a
            // candidate that fills all parameters without defaults. The insert goes through
            // BaseBllOperate.Add, ignoring ID.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_OldOrderHistory.Add(Model_OldOrderHistory,string)"/>
        /// </summary>
        public bool Add(Model_OldOrderHistory model, string overlookFieldList = "ID")
        {
            // Used only when a field list is given explicitly; it goes straight to the typed DAL
            // Add.
            return ((BaseDAL_OldOrderHistory)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_OldOrderHistory model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_OldOrderHistory model)
        {
            // The DAL works out from the model which row to delete and returns the boolean passed
            // back here.
            return ((BaseDAL_OldOrderHistory)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_OldOrderHistory model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_OldOrderHistory model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With the defaults, the model's ID selects the row by equality and ID is in the
            // ignored list. Changing filterFieldName alone keeps "=" but compares a different
            // column.
            return ((BaseDAL_OldOrderHistory)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_OldOrderHistory 实体对象 : Model_OldOrderHistory GetModel(int ID)
        /// <summary>
        /// 获取 Model_OldOrderHistory 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_OldOrderHistory 实体对象</returns>
        public Model_OldOrderHistory GetModel(int ID)
        {
            // The DAL's answer for the ID is returned as is; an unknown ID is not handled here.
            return ((BaseDAL_OldOrderHistory)this.dal).GetModel(ID);
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_OldOrderHistory.GetModelObject(string,object)"/>
        /// </summary>
        public Model_OldOrderHistory GetModel(string filterFieldName, object filterValue)
        {
            // Lookup by a caller-named column. Both arguments go to GetModelObject unchanged, and
            // the result is cast, so null stays null and a wrong type throws InvalidCastException.
            return (Model_OldOrderHistory)((BaseDataOperate)this.dal).GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_OldOrderHistory DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_OldOrderHistory 实体对象</returns>
        public Model_OldOrderHistory DataRowToModel(DataRow row)
        {
            return ((BaseDAL_OldOrderHistory)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_OldOrderHistory 实体对象 : Model_OldOrderHistory GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_OldOrderHistory 实体对象
        /// </summary>
        /// <returns>Model_OldOrderHistory 实体对象</returns>
        public Model_OldOrderHistory GetModelByCache(int ID)
        {
            // The cached object is cast: null passes through, and a different type throws
            // InvalidCastException.
            return (Model_OldOrderHistory)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_OldOrderHistory> GetModelList(string strWhere)
        public List<Model_OldOrderHistory> GetModelList(string strWhere)
        {
            // strWhere reaches GetList untouched with ascending ID order fixed, so IDs 3, 8 and 1
            // are returned 1, 3, 8.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Only the first table is converted; any others are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_OldOrderHistory> DataTableToList(DataTable dt)
        public List<Model_OldOrderHistory> DataTableToList(DataTable dt)
        {
            List<Model_OldOrderHistory> modelList = new List<Model_OldOrderHistory>();
            // This cast only succeeds when the base returns a List<Object>.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Order is kept element by element; an object of another type throws
                // InvalidCastException.
                modelList.Add((Model_OldOrderHistory)model);
            }
            return modelList;
        }
        #endregion
    }
}
