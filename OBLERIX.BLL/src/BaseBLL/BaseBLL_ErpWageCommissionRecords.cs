/*
 * Business-layer access to the ErpWageCommissionRecords data. The class holds one data-access
 * object and forwards every operation to it, either through casts to
 * BaseDAL_ErpWageCommissionRecords or BaseDataOperate, or through BaseBllOperate, which gets the
 * object from the IDal override. Records can be fetched by ID, by any named column through
 * GetModelObject, or from the cache. Lists come from GetModelList, which runs an ID-ordered query
 * and passes its first table to DataTableToList. Results that arrive untyped are cast to
 * Model_ErpWageCommissionRecords before return.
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
    public class BaseBLL_ErpWageCommissionRecords : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpWageCommissionRecords()
        public BaseBLL_ErpWageCommissionRecords() { }
        #endregion
        /// <summary>
        /// The single data-access object of this class. Being readonly and created at construction,
        /// it is present for every call and cannot be replaced later.
        /// </summary>
        protected readonly DAL_ErpWageCommissionRecords dal = new DAL_ErpWageCommissionRecords();
        protected override IBaseDataLaye IDal
        {
            // The base class receives this field itself, so base-class operations run on the same
            // object as the typed calls.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpWageCommissionRecords model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpWageCommissionRecords model)
        {
            // C# binds a call with just a model to this overload, since it needs no default
            // values, unlike the two-parameter one. The insert goes through BaseBllOperate.Add
            // with ID ignored.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpWageCommissionRecords.Add(Model_ErpWageCommissionRecords,string)"/>
        /// </summary>
        public bool Add(Model_ErpWageCommissionRecords model, string overlookFieldList = "ID")
        {
            // Only a caller that names a field list gets here, which calls the typed DAL Add
            // directly.
            return ((BaseDAL_ErpWageCommissionRecords)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpWageCommissionRecords model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpWageCommissionRecords model)
        {
            // The DAL alone determines how the model maps to the row to delete.
            return ((BaseDAL_ErpWageCommissionRecords)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpWageCommissionRecords model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpWageCommissionRecords model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Default arguments filter on ID with "=" and ignore ID among the fields. For example,
            // Update(m, "ID", ">") would target every row whose ID exceeds the model's ID, since
            // the comparison comes from operators.
            return ((BaseDAL_ErpWageCommissionRecords)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpWageCommissionRecords 实体对象 : Model_ErpWageCommissionRecords GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpWageCommissionRecords 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpWageCommissionRecords 实体对象</returns>
        public Model_ErpWageCommissionRecords GetModel(int ID)
        {
            // The DAL's result for the ID is returned unchanged.
            return ((BaseDAL_ErpWageCommissionRecords)this.dal).GetModel(ID);
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpWageCommissionRecords.GetModelObject(string,object)"/>
        /// </summary>
        public Model_ErpWageCommissionRecords GetModel(string filterFieldName, object filterValue)
        {
            // The column name and value go to GetModelObject unchanged, and the object it returns
            // is cast, so a null result stays null and a wrong type throws InvalidCastException.
            return (Model_ErpWageCommissionRecords)((BaseDataOperate)this.dal).GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpWageCommissionRecords DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpWageCommissionRecords 实体对象</returns>
        public Model_ErpWageCommissionRecords DataRowToModel(DataRow row)
        {
            // The row-to-model mapping is entirely the DAL's.
            return ((BaseDAL_ErpWageCommissionRecords)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpWageCommissionRecords 实体对象 : Model_ErpWageCommissionRecords GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpWageCommissionRecords 实体对象
        /// </summary>
        /// <returns>Model_ErpWageCommissionRecords 实体对象</returns>
        public Model_ErpWageCommissionRecords GetModelByCache(int ID)
        {
            // An untyped cache result is cast: null survives, while another type throws
            // InvalidCastException.
            return (Model_ErpWageCommissionRecords)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpWageCommissionRecords> GetModelList(string strWhere)
        public List<Model_ErpWageCommissionRecords> GetModelList(string strWhere)
        {
            // The filter text goes on unchanged, and ascending ID order is fixed; IDs 101, 99 and
            // 100 come out 99, 100, 101.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Only Tables[0] is converted, so the DataSet must contain at least one table.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpWageCommissionRecords> DataTableToList(DataTable dt)
        public List<Model_ErpWageCommissionRecords> DataTableToList(DataTable dt)
        {
            List<Model_ErpWageCommissionRecords> modelList = new List<Model_ErpWageCommissionRecords>();
            // Requires the base's result to be a List<Object> at run time.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Positions are kept element by element, and any object that is not a
                // Model_ErpWageCommissionRecords throws InvalidCastException.
                modelList.Add((Model_ErpWageCommissionRecords)model);
            }
            return modelList;
        }
        #endregion
    }
}
