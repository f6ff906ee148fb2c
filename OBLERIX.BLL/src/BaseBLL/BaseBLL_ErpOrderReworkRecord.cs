/*
 * Business-layer wrapper for ErpOrderReworkRecord records, backed by one data-access object that
 * the IDal override also exposes to the base class. Typed calls forward writes, single reads and
 * row conversion to that object. Base helpers handle the cached lookup and DataTable conversion,
 * and this class casts their untyped results to Model_ErpOrderReworkRecord.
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
    /// 订单返修记录
    /// </summary>
    public class BaseBLL_ErpOrderReworkRecord : BaseBllOperate
    {
        /// <summary>
        /// Created once per wrapper and readonly, so IDal and the typed calls below always refer to
        /// the same object.
        /// </summary>
        protected readonly DAL_ErpOrderReworkRecord dal = new DAL_ErpOrderReworkRecord();
        public BaseBLL_ErpOrderReworkRecord()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// Under C# overload rules, a call with only a model picks this method. It routes through
        /// base.Add with ID given as the field list to leave out.
        /// </summary>
        public bool Add(Model_ErpOrderReworkRecord model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Selected only when overlookFieldList is passed explicitly; it goes straight to the typed
        /// data-access Add.
        /// </summary>
        public bool Add(Model_ErpOrderReworkRecord model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpOrderReworkRecord)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpOrderReworkRecord model)
        {
            return ((BaseDAL_ErpOrderReworkRecord)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderReworkRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // A bare Update(model) forwards ID as the filter field, "=" as the operator, and ID as
            // the field list to leave out.
            return ((BaseDAL_ErpOrderReworkRecord)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpOrderReworkRecord GetModel(int ID)
        {
            return ((BaseDAL_ErpOrderReworkRecord)dal).GetModel(ID);
        }
        public Model_ErpOrderReworkRecord GetModel(string filterFieldName, object filterValue)
        {
            // The cast keeps a null result as null and throws InvalidCastException if the returned
            // object has another type.
            return (Model_ErpOrderReworkRecord)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpOrderReworkRecord DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpOrderReworkRecord)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpOrderReworkRecord GetModelByCache(int ID)
        {
            // The base class looks up the ID, and the result is cast with the same null and type
            // rules as GetModel by field.
            return (Model_ErpOrderReworkRecord)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpOrderReworkRecord> GetModelList(string strWhere)
        {
            // strWhere is forwarded unchanged, rows are sorted by ID ascending, and only the first
            // table is converted.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpOrderReworkRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderReworkRecord> modelList = new List<Model_ErpOrderReworkRecord>();
            List<object> list = this.GetDataTableToOblList(dt);
            // Order matches the intermediate list; an empty intermediate list leaves the returned
            // list empty.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpOrderReworkRecord)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
