/*
 * Exposes the payment table's data-access object to the business layer. Adds, deletes, updates and
 * single-record reads go straight to dal, and untyped results are cast back to the payment model.
 * Cached reads and table-to-list conversion use inherited BaseBllOperate helpers, which are given
 * dal through the overridden IDal property. GetModelList queries with a filter and a sort order,
 * then converts the first result table.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardPayment : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardPayment dal = new OBLERIX.DAL.DAL_ErpMemberCardPayment();

        public BaseBLL_ErpMemberCardPayment()
        { }
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }

        #region BaseMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPayment model)
        {
            // A one-argument call binds here rather than to the overload below, because C# prefers
            // a candidate without omitted optional parameters. It therefore goes through
            // BaseBllOperate.Add instead of calling dal directly.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPayment model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardPayment model)
        {
            return dal.Delete(model);
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="filterFieldName"></param>
        /// <param name="operators"></param>
        /// <param name="overlookFieldList"></param>
        /// <returns></returns>
        public bool Update(OBLERIX.Model.Model_ErpMemberCardPayment model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With only the model, this passes "ID", "=" and "ID", so the filter field is also the
            // field left out of the update.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPayment GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardPayment GetModel(string filterFieldName, object filterValue)
        {
            // GetModelObject returns object, and the direct cast throws InvalidCastException if it
            // holds another type.
            return (OBLERIX.Model.Model_ErpMemberCardPayment)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPayment DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardPayment GetModelByCache(int ID)
        {
            return (OBLERIX.Model.Model_ErpMemberCardPayment)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPayment> GetModelList(string strWhere, string filedOrder = "ID asc")
        {
            // The sort order is a parameter here, defaulting to "ID asc", and strWhere is passed
            // on unchanged.
            DataSet ds = dal.GetList(strWhere, filedOrder);
            // Only the first table is converted, and Tables[0] throws if the DataSet comes back
            // with no tables.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPayment> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardPayment> modelList = new List<OBLERIX.Model.Model_ErpMemberCardPayment>();
            // Each object from the base helper is cast in turn, keeping objlist order, and an
            // empty objlist gives an empty list.
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardPayment)obj);
            }
            return modelList;
        }
        #endregion
    }
}
