/*
 * Business-layer access to the SMSTemplates data, backed by one data-access object created with
 * the class. Typed calls reach it through a cast to BaseDAL_SMSTemplates, list queries through a
 * cast to BaseDataOperate, and BaseBllOperate through the IDal override. Untyped results from the
 * cache and from table conversion are cast to Model_SMSTemplates. GetModelList runs a query fixed
 * to ascending ID and converts the first returned table with DataTableToList.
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
    public class BaseBLL_SMSTemplates : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_SMSTemplates()
        public BaseBLL_SMSTemplates() { }
        #endregion
        /// <summary>
        /// Readonly and created with the instance, this object serves every method for as long as
        /// the instance lives.
        /// </summary>
        protected readonly DAL_SMSTemplates dal = new DAL_SMSTemplates();
        protected override IBaseDataLaye IDal
        {
            // Handing the base this same field keeps base-class operations and the typed methods
            // on one data-access object.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_SMSTemplates model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_SMSTemplates model)
        {
            // C# resolves Add(m) to this overload, because it needs no defaulted parameters. The
            // insert goes through BaseBllOperate.Add and leaves out ID.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_SMSTemplates.Add(Model_SMSTemplates,string)"/>
        /// </summary>
        public bool Add(Model_SMSTemplates model, string overlookFieldList = "ID")
        {
            // Only an explicitly passed field list brings a call here, straight into the typed DAL
            // Add.
            return ((BaseDAL_SMSTemplates)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_SMSTemplates model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_SMSTemplates model)
        {
            // The model goes to the DAL whole, and the DAL decides how it identifies the row.
            return ((BaseDAL_SMSTemplates)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_SMSTemplates model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_SMSTemplates model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Update(m) becomes DAL Update(m, "ID", "=", "ID"): the row with the model's ID is
            // matched, and ID is among the ignored fields.
            return ((BaseDAL_SMSTemplates)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_SMSTemplates 实体对象 : Model_SMSTemplates GetModel(int ID)
        /// <summary>
        /// 获取 Model_SMSTemplates 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_SMSTemplates 实体对象</returns>
        public Model_SMSTemplates GetModel(int ID)
        {
            // An unmatched ID gets whatever the DAL returns; nothing is checked here.
            return ((BaseDAL_SMSTemplates)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_SMSTemplates DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_SMSTemplates 实体对象</returns>
        public Model_SMSTemplates DataRowToModel(DataRow row)
        {
            // Mapping from row to model happens entirely inside the DAL.
            return ((BaseDAL_SMSTemplates)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_SMSTemplates 实体对象 : Model_SMSTemplates GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_SMSTemplates 实体对象
        /// </summary>
        /// <returns>Model_SMSTemplates 实体对象</returns>
        public Model_SMSTemplates GetModelByCache(int ID)
        {
            // The object from the cache is cast; null stays null, and an unrelated type throws
            // InvalidCastException.
            return (Model_SMSTemplates)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_SMSTemplates> GetModelList(string strWhere)
        public List<Model_SMSTemplates> GetModelList(string strWhere)
        {
            // strWhere is handed over unchanged and rows are ordered by ascending ID, so IDs 4, 19
            // and 11 come out 4, 11, 19.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Only Tables[0] is converted; further tables are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_SMSTemplates> DataTableToList(DataTable dt)
        public List<Model_SMSTemplates> DataTableToList(DataTable dt)
        {
            List<Model_SMSTemplates> modelList = new List<Model_SMSTemplates>();
            // Succeeds only if the base's untyped result is a List<Object>.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Casting in loop order keeps the sequence, and an element that is not a
                // Model_SMSTemplates throws InvalidCastException.
                modelList.Add((Model_SMSTemplates)model);
            }
            return modelList;
        }
        #endregion
    }
}
