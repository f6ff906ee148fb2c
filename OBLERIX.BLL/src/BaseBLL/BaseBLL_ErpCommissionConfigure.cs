/*
 * Business-layer access to the ErpCommissionConfigure data, built around one data-access object.
 * Create, delete, update and fetch calls forward to it through casts to
 * BaseDAL_ErpCommissionConfigure or BaseDataOperate, while some calls go through BaseBllOperate,
 * which is given the same object by the IDal override. Untyped results from the cache and from
 * table conversion are cast to Model_ErpCommissionConfigure. Listing runs GetModelList, which
 * queries with a fixed ID sort, then DataTableToList, which types each converted object.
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
    public class BaseBLL_ErpCommissionConfigure : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpCommissionConfigure()
        public BaseBLL_ErpCommissionConfigure() { }
        #endregion
        /// <summary>
        /// Readonly and built with the instance, so it is set for every method. Casts widen it to
        /// BaseDAL_ErpCommissionConfigure for typed calls and to BaseDataOperate for shared list
        /// and lookup calls.
        /// </summary>
        protected readonly DAL_ErpCommissionConfigure dal = new DAL_ErpCommissionConfigure();
        protected override IBaseDataLaye IDal
        {
            // The base class receives this exact field, so it and the typed methods share one
            // data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpCommissionConfigure model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpCommissionConfigure model)
        {
            // A single-argument call binds here, because C# prefers an overload that fills every
            // parameter without defaults. The insert runs through BaseBllOperate.Add with ID
            // excluded.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpCommissionConfigure.Add(Model_ErpCommissionConfigure,string)"/>
        /// </summary>
        public bool Add(Model_ErpCommissionConfigure model, string overlookFieldList = "ID")
        {
            // Runs when a field list is supplied. It goes straight to the typed DAL Add, with no
            // base-class step.
            return ((BaseDAL_ErpCommissionConfigure)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpCommissionConfigure model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpCommissionConfigure model)
        {
            // No check is made before the DAL delete; its boolean is returned as is.
            return ((BaseDAL_ErpCommissionConfigure)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpCommissionConfigure model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpCommissionConfigure model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults make the DAL match on ID with "=", and ID is among the ignored fields.
            // Passing operators other than "=" changes only the comparison used for the filter
            // field.
            return ((BaseDAL_ErpCommissionConfigure)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpCommissionConfigure 实体对象 : Model_ErpCommissionConfigure GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpCommissionConfigure 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpCommissionConfigure 实体对象</returns>
        public Model_ErpCommissionConfigure GetModel(int ID)
        {
            // Missing IDs are not handled here; the DAL's result comes back unchanged.
            return ((BaseDAL_ErpCommissionConfigure)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpCommissionConfigure DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpCommissionConfigure 实体对象</returns>
        public Model_ErpCommissionConfigure DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpCommissionConfigure)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpCommissionConfigure 实体对象 : Model_ErpCommissionConfigure GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpCommissionConfigure 实体对象
        /// </summary>
        /// <returns>Model_ErpCommissionConfigure 实体对象</returns>
        public Model_ErpCommissionConfigure GetModelByCache(int ID)
        {
            // GetModelObjByCache returns an object. The cast keeps null as null and throws
            // InvalidCastException for any other type.
            return (Model_ErpCommissionConfigure)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpCommissionConfigure> GetModelList(string strWhere)
        public List<Model_ErpCommissionConfigure> GetModelList(string strWhere)
        {
            // The caller's filter text reaches GetList unaltered with the sort fixed at ascending
            // ID, so IDs 15, 11 and 13 are listed 11, 13, 15.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Reads only Tables[0], which must exist in the returned DataSet.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpCommissionConfigure> DataTableToList(DataTable dt)
        public List<Model_ErpCommissionConfigure> DataTableToList(DataTable dt)
        {
            List<Model_ErpCommissionConfigure> modelList = new List<Model_ErpCommissionConfigure>();
            // The base result must really be a List<Object>, or this cast throws.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Each element is cast in turn and keeps its place; one element of the wrong type
                // throws InvalidCastException.
                modelList.Add((Model_ErpCommissionConfigure)model);
            }
            return modelList;
        }
        #endregion
    }
}
