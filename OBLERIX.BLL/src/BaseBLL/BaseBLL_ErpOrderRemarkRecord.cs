/*
 * Business-layer wrapper for ErpOrderRemarkRecord records, built on a single data-access object
 * that the IDal override passes to the base class. Writes and single reads use that object's typed
 * methods. Cached lookups and table conversion use base helpers, and their untyped results are
 * cast to Model_ErpOrderRemarkRecord.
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
    /// 工艺备注记录
    /// </summary>
    public class BaseBLL_ErpOrderRemarkRecord : BaseBllOperate
    {
        /// <summary>
        /// Created with the wrapper and never replaced; the typed calls and IDal share this object.
        /// </summary>
        protected readonly DAL_ErpOrderRemarkRecord dal = new DAL_ErpOrderRemarkRecord();
        public BaseBLL_ErpOrderRemarkRecord()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// This overload wins for a one-argument call under C# overload rules. The model therefore
        /// goes through base.Add with ID excluded rather than through the typed data-access Add.
        /// </summary>
        public bool Add(Model_ErpOrderRemarkRecord model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Runs only when a field list is supplied explicitly, and calls the typed data-access Add
        /// directly.
        /// </summary>
        public bool Add(Model_ErpOrderRemarkRecord model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpOrderRemarkRecord)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpOrderRemarkRecord model)
        {
            return ((BaseDAL_ErpOrderRemarkRecord)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderRemarkRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With no extra arguments, the call passes ID as the filter field, "=" as the
            // operator, and ID as the field list to leave out.
            return ((BaseDAL_ErpOrderRemarkRecord)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpOrderRemarkRecord GetModel(int ID)
        {
            return ((BaseDAL_ErpOrderRemarkRecord)dal).GetModel(ID);
        }
        public Model_ErpOrderRemarkRecord GetModel(string filterFieldName, object filterValue)
        {
            // A null from the lookup is returned as null; any object of another type makes the
            // cast throw InvalidCastException.
            return (Model_ErpOrderRemarkRecord)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpOrderRemarkRecord DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpOrderRemarkRecord)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpOrderRemarkRecord GetModelByCache(int ID)
        {
            // The base class resolves the ID, and the untyped result is cast under the same rules
            // as GetModel by field.
            return (Model_ErpOrderRemarkRecord)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpOrderRemarkRecord> GetModelList(string strWhere)
        {
            // The where text is forwarded as given, the sort is fixed to ID ascending, and any
            // tables beyond the first are ignored.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpOrderRemarkRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderRemarkRecord> modelList = new List<Model_ErpOrderRemarkRecord>();
            List<object> list = this.GetDataTableToOblList(dt);
            // The output keeps the intermediate list's order; an empty intermediate list gives an
            // empty output.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpOrderRemarkRecord)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
