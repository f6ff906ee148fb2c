/*
 * Exposes add, delete, update and lookup for one record type by delegating to a single data-access
 * object, which also backs the base class through IDal. Lists come back as a DataSet, and the base
 * turns the first table's rows into objects that are then cast to the model type here.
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
    /// 表Erp_MemberCardBackCashSet的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardBackCashSet : BaseBllOperate
    {
        /// <summary>
        /// Every method here and the base helpers depend on this one object; it exists as soon as
        /// the constructor finishes.
        /// </summary>
        protected readonly DAL_ErpMemberCardBackCashSet dal = new DAL_ErpMemberCardBackCashSet();
        public BaseBLL_ErpMemberCardBackCashSet()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardBackCashSet model)
        {
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardBackCashSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardBackCashSet model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardBackCashSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The defaults send "ID" with "=" as the filter and "ID" as the field to overlook, so
            // callers changing the filter must pass all three strings in order.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardBackCashSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardBackCashSet GetModel(string filterFieldName, object filterValue)
        {
            // The cast passes null through; a non-matching type throws InvalidCastException.
            return (Model_ErpMemberCardBackCashSet)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardBackCashSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardBackCashSet GetModelByCache(int  ID)
        {
            return (Model_ErpMemberCardBackCashSet)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardBackCashSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Reads only Tables[0] of what dal.GetList returns after asking for "ID asc" ordering.
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardBackCashSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardBackCashSet> modelList = new List<Model_ErpMemberCardBackCashSet>();
            // The row-to-object work happens in the base; this method only narrows each object to
            // the model type.
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                modelList.Add((Model_ErpMemberCardBackCashSet)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
