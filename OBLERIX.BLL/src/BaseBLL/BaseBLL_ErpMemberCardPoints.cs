/*
 * Lets the business layer read and write member card points records through one
 * DAL_ErpMemberCardPoints instance owned by each object. Adds with a field list, deletes, updates
 * and lookups call that instance directly. The one-argument Add, the cached lookup and the list
 * mapping run through BaseBllOperate, which is given the same instance via IDal. Untyped results
 * are cast to the points model before returning.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardPoints : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardPoints dal = new OBLERIX.DAL.DAL_ErpMemberCardPoints();

        public BaseBLL_ErpMemberCardPoints()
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
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPoints model)
        {
            // C# prefers the candidate without omitted optional arguments, so Add(model) binds
            // here rather than to the overload below. "ID" is handed to the base-class Add as the
            // field to skip.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPoints model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardPoints model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardPoints model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // For example, Update(model) passes "ID", "=" and "ID". Supplying only filterFieldName
            // changes the filter field while ID stays excluded.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPoints GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardPoints GetModel(string filterFieldName, object filterValue)
        {
            // The direct cast throws InvalidCastException when GetModelObject returns another
            // type.
            return (OBLERIX.Model.Model_ErpMemberCardPoints)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPoints DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardPoints GetModelByCache(int ID)
        {
            // The base cache helper returns an object keyed by ID, and the cast fixes it to the
            // points model.
            return (OBLERIX.Model.Model_ErpMemberCardPoints)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPoints> GetModelList(string strWhere)
        {
            // The order is fixed as ascending ID, and Tables[0] throws if no table is returned.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPoints> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardPoints> modelList = new List<OBLERIX.Model.Model_ErpMemberCardPoints>();
            // Items are cast in objlist order, and an empty objlist produces an empty list.
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardPoints)obj);
            }
            return modelList;
        }
        #endregion
    }
}
