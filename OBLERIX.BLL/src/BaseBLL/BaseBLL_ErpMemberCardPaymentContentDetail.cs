/*
 * Gives the business layer typed access to the payment content detail records by delegating to a
 * single DAL_ErpMemberCardPaymentContentDetail instance created with each object. Writes and
 * direct reads call that field. Cached lookups and row-list conversion run in BaseBllOperate,
 * which is given the same instance through IDal. The list query always sorts by ascending ID and
 * hands its first table to DataTableToList for casting.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardPaymentContentDetail : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardPaymentContentDetail dal = new OBLERIX.DAL.DAL_ErpMemberCardPaymentContentDetail();

        public BaseBLL_ErpMemberCardPaymentContentDetail()
        { }
        /// <summary>
        /// Overriding IDal means any inherited helper that reads IDal acts on the same instance the
        /// methods below call directly.
        /// </summary>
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
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail model)
        {
            // C# overload resolution sends Add(model) here, not to the optional-parameter
            // overload, so one-argument inserts run through the base-class Add with "ID" as the
            // field to skip.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail model, string overlookFieldList = "ID")
        {
            // Skips the base-class Add and gives dal the caller's field list unchanged.
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The filter field, comparison operator and excluded field list reach dal.Update as
            // given. The defaults filter on ID with "=" and also leave ID out.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail GetModel(string filterFieldName, object filterValue)
        {
            // Casting the untyped GetModelObject result throws InvalidCastException when the
            // object is of another type.
            return (OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail GetModelByCache(int ID)
        {
            return (OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail> GetModelList(string strWhere)
        {
            // The order is fixed at "ID asc" and only the where text comes from the caller.
            // Tables[0] assumes at least one table came back.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail> modelList = new List<OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail>();
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardPaymentContentDetail)obj);
            }
            return modelList;
        }
        #endregion
    }
}
