/*
 * Business-layer wrapper for ErpOrderAnPaiDepartmentRecord records, built around one data-access
 * object created with the instance. Most methods cast that object to its typed form and call the
 * matching method there. Caching and DataTable conversion are delegated to inherited base methods,
 * which are given the same object through the IDal override. Untyped results are cast to
 * Model_ErpOrderAnPaiDepartmentRecord before they are returned.
 */
using System.Data;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// ErpOrderAnPaiDepartmentRecord
    /// </summary>
    public class BaseBLL_ErpOrderAnPaiDepartmentRecord : BaseBllOperate
    {
        /// <summary>
        /// Readonly and created per instance, so the typed calls below and the base class via IDal
        /// always work on the same object.
        /// </summary>
        protected readonly DAL_ErpOrderAnPaiDepartmentRecord dal = new DAL_ErpOrderAnPaiDepartmentRecord();
        public BaseBLL_ErpOrderAnPaiDepartmentRecord()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// C# picks this overload for a call with just a model, since the other one would need its
        /// default filled in. The call then goes through the base class's Add with ID excluded.
        /// </summary>
        public bool Add(Model_ErpOrderAnPaiDepartmentRecord model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Reachable only with an explicit field-list argument; it forwards directly to the typed
        /// data-access Add.
        /// </summary>
        public bool Add(Model_ErpOrderAnPaiDepartmentRecord model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpOrderAnPaiDepartmentRecord)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpOrderAnPaiDepartmentRecord model)
        {
            return ((BaseDAL_ErpOrderAnPaiDepartmentRecord)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderAnPaiDepartmentRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With all defaults, the call passes "ID", "=", and "ID" as filter field, operator,
            // and field list to leave out. The boolean result comes straight from the data layer.
            return ((BaseDAL_ErpOrderAnPaiDepartmentRecord)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpOrderAnPaiDepartmentRecord GetModel(int ID)
        {
            return ((BaseDAL_ErpOrderAnPaiDepartmentRecord)dal).GetModel(ID);
        }
        public Model_ErpOrderAnPaiDepartmentRecord GetModel(string filterFieldName, object filterValue)
        {
            // The cast returns null for a null lookup result and throws InvalidCastException for
            // an object of any other type.
            return (Model_ErpOrderAnPaiDepartmentRecord)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpOrderAnPaiDepartmentRecord DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpOrderAnPaiDepartmentRecord)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpOrderAnPaiDepartmentRecord GetModelByCache(int ID)
        {
            // ID lookup is done by the base class; the result is cast here with the same null and
            // type behaviour as GetModel by field.
            return (Model_ErpOrderAnPaiDepartmentRecord)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpOrderAnPaiDepartmentRecord> GetModelList(string strWhere)
        {
            // strWhere goes to the data layer untouched, and the sort order is fixed to ID
            // ascending; only the first table is read.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpOrderAnPaiDepartmentRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderAnPaiDepartmentRecord> modelList = new List<Model_ErpOrderAnPaiDepartmentRecord>();
            List<object> list = this.GetDataTableToOblList(dt);
            // Each object is cast and added in the order the base helper returned it, so the
            // result list matches the intermediate list's order and length.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpOrderAnPaiDepartmentRecord)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
