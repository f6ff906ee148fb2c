/*
 * Business-layer access to the SMSRecord data through one data-access object created with the
 * class. Every public method forwards to that object, through casts to BaseDAL_SMSRecord or
 * BaseDataOperate, or via BaseBllOperate, which reaches it through the IDal override. Cached and
 * table-converted results come back untyped and are cast to Model_SMSRecord. GetModelList queries
 * rows sorted by ascending ID and passes the first table to DataTableToList.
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
    public class BaseBLL_SMSRecord : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_SMSRecord()
        public BaseBLL_SMSRecord() { }
        #endregion
        /// <summary>
        /// Readonly and created at construction, so it exists for every call. It is the only
        /// data-access object the methods use.
        /// </summary>
        protected readonly DAL_SMSRecord dal = new DAL_SMSRecord();
        protected override IBaseDataLaye IDal
        {
            // The base class is given this same instance, so its operations stay on one
            // data-access object with the methods below.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_SMSRecord model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_SMSRecord model)
        {
            // A model-only call resolves here, since C# favours the overload needing no default
            // values. The insert runs via BaseBllOperate.Add with ID excluded.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_SMSRecord.Add(Model_SMSRecord,string)"/>
        /// </summary>
        public bool Add(Model_SMSRecord model, string overlookFieldList = "ID")
        {
            // Only a call that states a field list reaches this direct call to the typed DAL Add.
            return ((BaseDAL_SMSRecord)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_SMSRecord model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_SMSRecord model)
        {
            // Which row is deleted is decided by the DAL from the model.
            return ((BaseDAL_SMSRecord)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_SMSRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_SMSRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // By default the row is matched on ID with "=", and ID is in the ignored list.
            // Supplying other values changes the filter column, comparison or ignored list
            // independently.
            return ((BaseDAL_SMSRecord)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_SMSRecord 实体对象 : Model_SMSRecord GetModel(int ID)
        /// <summary>
        /// 获取 Model_SMSRecord 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_SMSRecord 实体对象</returns>
        public Model_SMSRecord GetModel(int ID)
        {
            // No check is made here; the DAL's result for the ID is returned.
            return ((BaseDAL_SMSRecord)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_SMSRecord DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_SMSRecord 实体对象</returns>
        public Model_SMSRecord DataRowToModel(DataRow row)
        {
            return ((BaseDAL_SMSRecord)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_SMSRecord 实体对象 : Model_SMSRecord GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_SMSRecord 实体对象
        /// </summary>
        /// <returns>Model_SMSRecord 实体对象</returns>
        public Model_SMSRecord GetModelByCache(int ID)
        {
            // The object from the cache is cast, so null stays null and an item of another type
            // throws InvalidCastException.
            return (Model_SMSRecord)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_SMSRecord> GetModelList(string strWhere)
        public List<Model_SMSRecord> GetModelList(string strWhere)
        {
            // The filter text is used exactly as given, with ascending ID order fixed; IDs 50, 25
            // and 75 arrive 25, 50, 75.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Only the first table is read, so GetList must return at least one.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_SMSRecord> DataTableToList(DataTable dt)
        public List<Model_SMSRecord> DataTableToList(DataTable dt)
        {
            List<Model_SMSRecord> modelList = new List<Model_SMSRecord>();
            // The base result must be a List<Object>, or this cast throws.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Each element keeps its position, and one element of the wrong type throws
                // InvalidCastException.
                modelList.Add((Model_SMSRecord)model);
            }
            return modelList;
        }
        #endregion
    }
}
