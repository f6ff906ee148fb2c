/*
 * Serves the points log model to the business layer by delegating to a per-instance
 * DAL_ErpMemberCardPointsLOG. Direct calls cover add with a field list, delete, update and lookups
 * by ID or by one field's value, with object results cast back to the model. BaseBllOperate, which
 * the one-argument Add, cached reads and DataTable mapping call, is handed that same instance
 * through IDal. GetModelList chains an ID-ordered query into that mapping.
 */
using System.Data;
using System.Collections.Generic;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpMemberCardPointsLOG : BaseBllOperate
    {
        /// <summary>
        ///数据库操作功能类接口
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpMemberCardPointsLOG dal = new OBLERIX.DAL.DAL_ErpMemberCardPointsLOG();

        public BaseBLL_ErpMemberCardPointsLOG()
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
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPointsLOG model)
        {
            // Under C# overload rules, Add(model) binds here rather than to the defaulted
            // overload, so the base-class Add receives the model with "ID" to skip.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        public bool Add(OBLERIX.Model.Model_ErpMemberCardPointsLOG model, string overlookFieldList = "ID")
        {
            // Bypasses the base-class Add, and the caller's field list goes to dal as is.
            return dal.Add(model, overlookFieldList);
        }
        public bool Delete(OBLERIX.Model.Model_ErpMemberCardPointsLOG model)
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
        public bool Update(OBLERIX.Model.Model_ErpMemberCardPointsLOG model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The defaults make Update(model) filter on ID with "=" and omit ID from the written
            // fields. Any supplied strings are forwarded untouched.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPointsLOG GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public OBLERIX.Model.Model_ErpMemberCardPointsLOG GetModel(string filterFieldName, object filterValue)
        {
            // GetModelObject hands back object, and the cast throws InvalidCastException for any
            // other type.
            return (OBLERIX.Model.Model_ErpMemberCardPointsLOG)dal.GetModelObject(filterFieldName, filterValue);
        }

        /// <summary>
        /// 将数据行转为对象实体
        /// </summary>
        public OBLERIX.Model.Model_ErpMemberCardPointsLOG DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public OBLERIX.Model.Model_ErpMemberCardPointsLOG GetModelByCache(int ID)
        {
            return (OBLERIX.Model.Model_ErpMemberCardPointsLOG)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <param name="strWhere"></param>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPointsLOG> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Tables[0] must exist, so a DataSet with no tables makes this index throw.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 将数据集转为对象实体列表
        /// </summary>
        /// <returns></returns>
        public List<OBLERIX.Model.Model_ErpMemberCardPointsLOG> DataTableToList(DataTable dt)
        {
            List<OBLERIX.Model.Model_ErpMemberCardPointsLOG> modelList = new List<OBLERIX.Model.Model_ErpMemberCardPointsLOG>();
            // Each object is cast in objlist order, so an empty objlist returns an empty list.
            List<object> objlist = GetDataTableToOblList(dt);
            foreach (object obj in objlist)
            {
                modelList.Add((OBLERIX.Model.Model_ErpMemberCardPointsLOG)obj);
            }
            return modelList;
        }
        #endregion
    }
}
