/*
 * Wraps one data-access object so business code can add, delete, update and fetch records, and
 * turns the DataSet rows that object returns into a typed list. The same object is handed to the
 * base class through the IDal override, so the base add, cache and row-conversion helpers act on
 * it too. It is built with the instance, so no setup call is needed before use.
 */
using System.Data;
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using OBLERIX.DAL.BaseDAL;
namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// 表Erp_MemberCardAmountCashStatus的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardAmountCashStatus : BaseBllOperate
    {
        /// <summary>
        /// Shared by every method here and, through IDal, by the base class; being readonly, it
        /// stays the same object for the instance's life.
        /// </summary>
        protected readonly DAL_ErpMemberCardAmountCashStatus dal = new DAL_ErpMemberCardAmountCashStatus();
        public BaseBLL_ErpMemberCardAmountCashStatus()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardAmountCashStatus model)
        {
            // A one-argument call binds here, not to the overload below, because C# prefers the
            // candidate that needs no default filled in; this path goes through the base class Add
            // with "ID" instead of calling dal directly.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardAmountCashStatus model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardAmountCashStatus model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardAmountCashStatus model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardAmountCashStatus GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardAmountCashStatus GetModel(string filterFieldName, object filterValue)
        {
            // A null result casts to null; a returned object of another type throws
            // InvalidCastException.
            return (Model_ErpMemberCardAmountCashStatus)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardAmountCashStatus DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardAmountCashStatus GetModelByCache(int  ID)
        {
            return (Model_ErpMemberCardAmountCashStatus)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardAmountCashStatus> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardAmountCashStatus> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardAmountCashStatus> modelList = new List<Model_ErpMemberCardAmountCashStatus>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                modelList.Add((Model_ErpMemberCardAmountCashStatus)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
