/*
 * Business-layer access to the ErpClientSatisfaction data. Each public method delegates to one
 * data-access object held in the dal field, which the BaseBllOperate base also receives through
 * the IDal property. Single reads, cached reads and list reads all yield
 * Model_ErpClientSatisfaction instances, produced by the DAL or by casting the base's untyped
 * results. GetModelList fetches rows sorted by ID and hands the first table to DataTableToList,
 * which casts each converted object in turn. No call has to come before another; the data-access
 * object is built together with the class.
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
    public class BaseBLL_ErpClientSatisfaction : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpClientSatisfaction()
        public BaseBLL_ErpClientSatisfaction() { }
        #endregion
        /// <summary>
        /// The one data-access object of this class, shared by all methods. Its declared type is
        /// widened by casts to reach typed members (BaseDAL_ErpClientSatisfaction) or shared
        /// members (BaseDataOperate).
        /// </summary>
        protected readonly DAL_ErpClientSatisfaction dal = new DAL_ErpClientSatisfaction();
        protected override IBaseDataLaye IDal
        {
            // Because the base class is given this field itself, it and the typed methods share
            // one data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpClientSatisfaction model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpClientSatisfaction model)
        {
            // Chosen for a model-only call over the two-parameter overload, because C# ranks a
            // candidate without defaulted parameters higher. It runs BaseBllOperate.Add and
            // excludes ID.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpClientSatisfaction.Add(Model_ErpClientSatisfaction,string)"/>
        /// </summary>
        public bool Add(Model_ErpClientSatisfaction model, string overlookFieldList = "ID")
        {
            // Only an explicit second argument leads here. The typed DAL Add is called with
            // exactly that list.
            return ((BaseDAL_ErpClientSatisfaction)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpClientSatisfaction model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpClientSatisfaction model)
        {
            // Deletion is decided entirely by the DAL from the model passed in.
            return ((BaseDAL_ErpClientSatisfaction)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpClientSatisfaction model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpClientSatisfaction model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Called as Update(m), the DAL gets "ID", "=" and "ID", matching on the model's ID
            // with ID in the ignored list. Called as Update(m, "Code"), it gets "Code", "=" and
            // "ID", so the Code column selects the row and ID is still ignored.
            return ((BaseDAL_ErpClientSatisfaction)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpClientSatisfaction 实体对象 : Model_ErpClientSatisfaction GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpClientSatisfaction 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpClientSatisfaction 实体对象</returns>
        public Model_ErpClientSatisfaction GetModel(int ID)
        {
            // The DAL's result for the ID, including any empty result, is returned with no check.
            return ((BaseDAL_ErpClientSatisfaction)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpClientSatisfaction DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpClientSatisfaction 实体对象</returns>
        public Model_ErpClientSatisfaction DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpClientSatisfaction)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpClientSatisfaction 实体对象 : Model_ErpClientSatisfaction GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpClientSatisfaction 实体对象
        /// </summary>
        /// <returns>Model_ErpClientSatisfaction 实体对象</returns>
        public Model_ErpClientSatisfaction GetModelByCache(int ID)
        {
            // A null from the cache passes through the cast as null; an item of the wrong type
            // throws InvalidCastException.
            return (Model_ErpClientSatisfaction)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpClientSatisfaction> GetModelList(string strWhere)
        public List<Model_ErpClientSatisfaction> GetModelList(string strWhere)
        {
            // strWhere is forwarded untouched and sorting is fixed to ascending ID; for IDs 30, 10
            // and 20 the list order becomes 10, 20, 30.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Only the first table is converted.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpClientSatisfaction> DataTableToList(DataTable dt)
        public List<Model_ErpClientSatisfaction> DataTableToList(DataTable dt)
        {
            List<Model_ErpClientSatisfaction> modelList = new List<Model_ErpClientSatisfaction>();
            // This cast requires the base to return a List<Object>.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // One cast per element keeps input order; a foreign type throws
                // InvalidCastException and stops the loop.
                modelList.Add((Model_ErpClientSatisfaction)model);
            }
            return modelList;
        }
        #endregion
    }
}
