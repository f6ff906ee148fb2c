/*
 * Business-layer wrapper for ErpMemberCardPaymentOrder records. It forwards each call to one
 * data-access object held in a field and casts the untyped results back to
 * Model_ErpMemberCardPaymentOrder. Writes, single-record reads and row conversion go to that
 * object directly. The cache lookup and the table-to-list conversion use inherited base methods,
 * and the overridden IDal property hands the same object to the base class.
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
    /// ErpMemberCardPaymentOrder
    /// </summary>
    public class BaseBLL_ErpMemberCardPaymentOrder : BaseBllOperate
    {
        /// <summary>
        /// Created once per instance and never reassigned, so every method here and the IDal
        /// property share this one object.
        /// </summary>
        protected readonly DAL_ErpMemberCardPaymentOrder dal = new DAL_ErpMemberCardPaymentOrder();
        public BaseBLL_ErpMemberCardPaymentOrder()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// A call with only a model binds to this overload rather than the next one, because C#
        /// prefers the candidate that needs no default argument. Such a call therefore goes through
        /// the base class's Add, with ID as the field list to leave out.
        /// </summary>
        public bool Add(Model_ErpMemberCardPaymentOrder model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Reached only when the field list is passed explicitly; it skips the base class and calls
        /// the typed data-access Add directly.
        /// </summary>
        public bool Add(Model_ErpMemberCardPaymentOrder model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpMemberCardPaymentOrder)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpMemberCardPaymentOrder model)
        {
            return ((BaseDAL_ErpMemberCardPaymentOrder)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpMemberCardPaymentOrder model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With the defaults, ID is both the filter field, compared with "=", and the field
            // list to leave out. All four values are passed on unchanged, and the data layer's
            // result is returned.
            return ((BaseDAL_ErpMemberCardPaymentOrder)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpMemberCardPaymentOrder GetModel(int ID)
        {
            return ((BaseDAL_ErpMemberCardPaymentOrder)dal).GetModel(ID);
        }
        public Model_ErpMemberCardPaymentOrder GetModel(string filterFieldName, object filterValue)
        {
            // The cast gives null when the lookup returns null, and throws InvalidCastException
            // when it returns an object of any other type.
            return (Model_ErpMemberCardPaymentOrder)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpMemberCardPaymentOrder DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpMemberCardPaymentOrder)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpMemberCardPaymentOrder GetModelByCache(int ID)
        {
            return (Model_ErpMemberCardPaymentOrder)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpMemberCardPaymentOrder> GetModelList(string strWhere)
        {
            // strWhere is passed through unchanged and rows come back ordered by ID ascending;
            // only the first table of the set is converted.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpMemberCardPaymentOrder> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardPaymentOrder> modelList = new List<Model_ErpMemberCardPaymentOrder>();
            List<object> list = this.GetDataTableToOblList(dt);
            // Objects are cast and appended in the order the base conversion returned them, so an
            // empty intermediate list yields an empty result.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpMemberCardPaymentOrder)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
