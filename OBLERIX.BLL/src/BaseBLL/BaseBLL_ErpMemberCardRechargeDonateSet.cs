/*
 * Forwards recharge-donation settings between the business layer and
 * DAL_ErpMemberCardRechargeDonateSet, with one dal per object. Writes and single-record reads call
 * dal directly and cast any object result to the model. The one-argument Add, the cached read and
 * the DataTable mapping run in BaseBllOperate, which is given dal through the IDal override.
 * GetModelList fetches rows matching strWhere in ascending ID order and maps the first table.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardRechargeDonateSet : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardRechargeDonateSet dal = new OBLERIX.DAL.DAL_ErpMemberCardRechargeDonateSet();

        public BaseBLL_ErpMemberCardRechargeDonateSet()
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
        public bool Add(OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet model)
        {
            // C# overload resolution picks this method for Add(model) over the defaulted overload,
            // so such inserts go through BaseBllOperate.Add with "ID" as the field to skip.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Update(model) sends "ID", "=" and "ID" to dal.Update, filtering on ID while keeping
            // it out of the written fields. Supplied values pass through unchanged.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet GetModel(string filterFieldName, object filterValue)
        {
            // The result of GetModelObject is object, and the cast throws InvalidCastException if
            // it is another type.
            return (OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet GetModelByCache(int ID)
        {
            // The base cache helper returns an object for the given ID, which is cast to this
            // model.
            return (OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Tables[0] throws if the DataSet comes back without tables.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet> modelList = new List<OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet>();
            // Each object is cast in objlist order, and an empty objlist returns an empty list.
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardRechargeDonateSet)obj);
            }
            return modelList;
        }
        #endregion
    }
}
