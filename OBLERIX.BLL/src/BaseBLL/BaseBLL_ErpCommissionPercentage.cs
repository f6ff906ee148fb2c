/*
 * Business-layer access to the ErpCommissionPercentage data. Every public method forwards to one
 * data-access object and, where needed, casts what comes back to Model_ErpCommissionPercentage.
 * That object is reached three ways: through a cast to BaseDAL_ErpCommissionPercentage for typed
 * operations, through a cast to BaseDataOperate for list queries, and through BaseBllOperate,
 * which gets it from the IDal override. GetModelList fetches ID-sorted rows and feeds the first
 * table to DataTableToList.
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
    public class BaseBLL_ErpCommissionPercentage : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpCommissionPercentage()
        public BaseBLL_ErpCommissionPercentage() { }
        #endregion
        /// <summary>
        /// Created together with the class and never reassigned. Every method here reaches the data
        /// store through this single instance.
        /// </summary>
        protected readonly DAL_ErpCommissionPercentage dal = new DAL_ErpCommissionPercentage();
        protected override IBaseDataLaye IDal
        {
            // Exposes the field itself to the base, so base-class and typed calls share one
            // data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpCommissionPercentage model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpCommissionPercentage model)
        {
            // C# picks this overload for Add(m), since it needs no default argument values. The
            // insert passes through BaseBllOperate.Add with ID as the ignored field.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpCommissionPercentage.Add(Model_ErpCommissionPercentage,string)"/>
        /// </summary>
        public bool Add(Model_ErpCommissionPercentage model, string overlookFieldList = "ID")
        {
            // Taken only when a second argument is written. The typed DAL Add receives that list
            // directly.
            return ((BaseDAL_ErpCommissionPercentage)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpCommissionPercentage model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpCommissionPercentage model)
        {
            // How the row is matched for deletion is left entirely to the DAL.
            return ((BaseDAL_ErpCommissionPercentage)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpCommissionPercentage model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpCommissionPercentage model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Update(m) sends "ID", "=" and "ID", so the model's ID picks the row and ID is in the
            // ignored list. Supplying a filterFieldName lets another column pick the row, while
            // the ignored list stays ID unless it is overridden too.
            return ((BaseDAL_ErpCommissionPercentage)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpCommissionPercentage 实体对象 : Model_ErpCommissionPercentage GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpCommissionPercentage 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpCommissionPercentage 实体对象</returns>
        public Model_ErpCommissionPercentage GetModel(int ID)
        {
            // The DAL's result is returned as is, whether or not the ID exists.
            return ((BaseDAL_ErpCommissionPercentage)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpCommissionPercentage DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpCommissionPercentage 实体对象</returns>
        public Model_ErpCommissionPercentage DataRowToModel(DataRow row)
        {
            // All column handling for the conversion is in the DAL.
            return ((BaseDAL_ErpCommissionPercentage)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpCommissionPercentage 实体对象 : Model_ErpCommissionPercentage GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpCommissionPercentage 实体对象
        /// </summary>
        /// <returns>Model_ErpCommissionPercentage 实体对象</returns>
        public Model_ErpCommissionPercentage GetModelByCache(int ID)
        {
            // Cast from object, a null cache hit stays null; an item of another type throws
            // InvalidCastException.
            return (Model_ErpCommissionPercentage)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpCommissionPercentage> GetModelList(string strWhere)
        public List<Model_ErpCommissionPercentage> GetModelList(string strWhere)
        {
            // Filter text passes through unchanged and ascending ID order is forced; rows 40, 20
            // and 35 are listed 20, 35, 40.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Only the first DataTable is converted.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpCommissionPercentage> DataTableToList(DataTable dt)
        public List<Model_ErpCommissionPercentage> DataTableToList(DataTable dt)
        {
            List<Model_ErpCommissionPercentage> modelList = new List<Model_ErpCommissionPercentage>();
            // This cast requires the base's untyped result to be a List<Object>.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Element order is preserved, and each element must be a
                // Model_ErpCommissionPercentage or the cast throws.
                modelList.Add((Model_ErpCommissionPercentage)model);
            }
            return modelList;
        }
        #endregion
    }
}
