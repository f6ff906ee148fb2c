/*
 * Business-layer access to the ErpClientSatisfactionRetai data. All operations funnel into one
 * data-access object, created with the class and kept in the dal field. The methods either call it
 * through a cast to BaseDAL_ErpClientSatisfactionRetai or BaseDataOperate, or call BaseBllOperate
 * members that reach it through the IDal override. Results that come back untyped, from the cache
 * or the table conversion, are cast to Model_ErpClientSatisfactionRetai before return.
 * GetModelList combines a sorted GetList query with DataTableToList over the first returned table.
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
    public class BaseBLL_ErpClientSatisfactionRetai : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpClientSatisfactionRetai()
        public BaseBLL_ErpClientSatisfactionRetai() { }
        #endregion
        /// <summary>
        /// Readonly and created at construction, so it is never null while methods run. Every
        /// method here routes to this object, directly or through the base class.
        /// </summary>
        protected readonly DAL_ErpClientSatisfactionRetai dal = new DAL_ErpClientSatisfactionRetai();
        protected override IBaseDataLaye IDal
        {
            // Handing the base the same field keeps base-class operations and the typed methods on
            // one data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpClientSatisfactionRetai model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpClientSatisfactionRetai model)
        {
            // Overload resolution sends Add(m) here rather than to the defaulted two-parameter
            // overload, because C# prefers the candidate that needs no default values. The call
            // goes through BaseBllOperate.Add with ID excluded.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpClientSatisfactionRetai.Add(Model_ErpClientSatisfactionRetai,string)"/>
        /// </summary>
        public bool Add(Model_ErpClientSatisfactionRetai model, string overlookFieldList = "ID")
        {
            // Used only when the caller states a field list. It skips the base class and calls the
            // typed DAL Add.
            return ((BaseDAL_ErpClientSatisfactionRetai)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpClientSatisfactionRetai model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpClientSatisfactionRetai model)
        {
            // The model is handed over whole; the DAL chooses how it locates the row to delete.
            return ((BaseDAL_ErpClientSatisfactionRetai)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpClientSatisfactionRetai model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpClientSatisfactionRetai model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Leaving all optional arguments off makes the DAL match on ID with "=", and leaves ID
            // in the ignored list. This stops the key from being treated as a field to change.
            return ((BaseDAL_ErpClientSatisfactionRetai)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpClientSatisfactionRetai 实体对象 : Model_ErpClientSatisfactionRetai GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpClientSatisfactionRetai 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpClientSatisfactionRetai 实体对象</returns>
        public Model_ErpClientSatisfactionRetai GetModel(int ID)
        {
            // An ID with no row yields whatever the DAL returns; no check happens here.
            return ((BaseDAL_ErpClientSatisfactionRetai)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpClientSatisfactionRetai DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpClientSatisfactionRetai 实体对象</returns>
        public Model_ErpClientSatisfactionRetai DataRowToModel(DataRow row)
        {
            // Conversion lives wholly in the DAL; this method only forwards the row.
            return ((BaseDAL_ErpClientSatisfactionRetai)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpClientSatisfactionRetai 实体对象 : Model_ErpClientSatisfactionRetai GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpClientSatisfactionRetai 实体对象
        /// </summary>
        /// <returns>Model_ErpClientSatisfactionRetai 实体对象</returns>
        public Model_ErpClientSatisfactionRetai GetModelByCache(int ID)
        {
            // A null cached value stays null after the cast; an item of a different type throws
            // InvalidCastException.
            return (Model_ErpClientSatisfactionRetai)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpClientSatisfactionRetai> GetModelList(string strWhere)
        public List<Model_ErpClientSatisfactionRetai> GetModelList(string strWhere)
        {
            // The filter text is passed on exactly as given, and rows are asked for in ascending
            // ID, e.g. 6, 1, 3 become 1, 3, 6.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Tables beyond the first are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpClientSatisfactionRetai> DataTableToList(DataTable dt)
        public List<Model_ErpClientSatisfactionRetai> DataTableToList(DataTable dt)
        {
            List<Model_ErpClientSatisfactionRetai> modelList = new List<Model_ErpClientSatisfactionRetai>();
            // The base result must be a List<Object> at run time, or the cast throws.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Casting each element in order keeps positions. A mismatched element throws
                // InvalidCastException and discards the partial list.
                modelList.Add((Model_ErpClientSatisfactionRetai)model);
            }
            return modelList;
        }
        #endregion
    }
}
