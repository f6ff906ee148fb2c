/*
 * Business-layer access to the ErpShopEvententry data. Calls are forwarded to one data-access
 * object, created with the class and returned to the BaseBllOperate base by the IDal override.
 * Besides lookup by ID, this class can fetch one record by any column through GetModelObject.
 * Untyped results from that lookup, the cache and table conversion are cast to
 * Model_ErpShopEvententry. GetModelList queries with a fixed ascending-ID sort and converts the
 * first table through DataTableToList.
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
    public class BaseBLL_ErpShopEvententry : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpShopEvententry()
        public BaseBLL_ErpShopEvententry() { }
        #endregion
        /// <summary>
        /// Readonly and set at construction, this is the only data-access object used. Casts reach
        /// either its typed BaseDAL_ErpShopEvententry members or its shared BaseDataOperate
        /// members.
        /// </summary>
        protected readonly DAL_ErpShopEvententry dal = new DAL_ErpShopEvententry();
        protected override IBaseDataLaye IDal
        {
            // The base class gets this same instance, so its operations and the methods below
            // agree on one data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpShopEvententry model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpShopEvententry model)
        {
            // Add(m) resolves to this overload, because C# prefers the candidate needing no
            // optional values. The insert runs through BaseBllOperate.Add with ID left out.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpShopEvententry.Add(Model_ErpShopEvententry,string)"/>
        /// </summary>
        public bool Add(Model_ErpShopEvententry model, string overlookFieldList = "ID")
        {
            // Only an explicit field list routes here, directly into the typed DAL Add.
            return ((BaseDAL_ErpShopEvententry)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpShopEvententry model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpShopEvententry model)
        {
            // The DAL alone decides which row the model identifies for deletion.
            return ((BaseDAL_ErpShopEvententry)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpShopEvententry model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpShopEvententry model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults match the row on ID with "=", with ID in the ignored list. Overriding
            // filterFieldName selects by another column, and overriding operators changes the
            // comparison.
            return ((BaseDAL_ErpShopEvententry)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpShopEvententry 实体对象 : Model_ErpShopEvententry GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpShopEvententry 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpShopEvententry 实体对象</returns>
        public Model_ErpShopEvententry GetModel(int ID)
        {
            // Returns the DAL's result for the ID unchanged, with no check here.
            return ((BaseDAL_ErpShopEvententry)this.dal).GetModel(ID);
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpShopEvententry.GetModelObject(string,object)"/>
        /// </summary>
        public Model_ErpShopEvententry GetModel(string filterFieldName, object filterValue)
        {
            // Looks up by an arbitrary column. filterValue is typed object, so any value can be
            // passed, and the result is cast from object, so null stays null.
            return (Model_ErpShopEvententry)((BaseDataOperate)this.dal).GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpShopEvententry DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpShopEvententry 实体对象</returns>
        public Model_ErpShopEvententry DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpShopEvententry)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpShopEvententry 实体对象 : Model_ErpShopEvententry GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpShopEvententry 实体对象
        /// </summary>
        /// <returns>Model_ErpShopEvententry 实体对象</returns>
        public Model_ErpShopEvententry GetModelByCache(int ID)
        {
            // Untyped cache results go through a cast: null passes, and a different type throws
            // InvalidCastException.
            return (Model_ErpShopEvententry)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpShopEvententry> GetModelList(string strWhere)
        public List<Model_ErpShopEvententry> GetModelList(string strWhere)
        {
            // strWhere is passed through unchanged with ascending-ID order fixed; IDs 7, 14 and 2
            // are listed 2, 7, 14.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Later tables in the DataSet are ignored; Tables[0] must exist.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpShopEvententry> DataTableToList(DataTable dt)
        public List<Model_ErpShopEvententry> DataTableToList(DataTable dt)
        {
            List<Model_ErpShopEvententry> modelList = new List<Model_ErpShopEvententry>();
            // The base result must be a List<Object> at run time for this cast to succeed.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Each object is cast in its original position. A wrongly typed one throws
                // InvalidCastException and no list is returned.
                modelList.Add((Model_ErpShopEvententry)model);
            }
            return modelList;
        }
        #endregion
    }
}
