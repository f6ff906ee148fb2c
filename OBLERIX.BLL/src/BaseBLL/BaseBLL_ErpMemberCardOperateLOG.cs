/*
 * Passes add, delete, update and lookup calls for one record type to a data-access object and
 * casts each result to the model type. The same object backs the base class through IDal, so the
 * base Add, cached lookup and row-to-object conversion all reach the data the direct calls use.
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
    /// 表Erp_MemberCardOperateLOG的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardOperateLOG : BaseBllOperate
    {
        /// <summary>
        /// Created once per instance and readonly; the base class sees it only through IDal.
        /// </summary>
        protected readonly DAL_ErpMemberCardOperateLOG dal = new DAL_ErpMemberCardOperateLOG();
        public BaseBLL_ErpMemberCardOperateLOG()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardOperateLOG model)
        {
            // A one-argument call lands here, as C# prefers the overload with no filled-in
            // default, and goes to the base Add with "ID".
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardOperateLOG model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardOperateLOG model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardOperateLOG model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // By default "ID" with "=" is the filter and "ID" is the field to overlook; callers
            // may override each.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardOperateLOG GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardOperateLOG GetModel(string filterFieldName, object filterValue)
        {
            // The cast passes null through and throws InvalidCastException for another type.
            return (Model_ErpMemberCardOperateLOG)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardOperateLOG DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardOperateLOG GetModelByCache(int  ID)
        {
            // Cached lookups run through the base class, which reaches dal via IDal.
            return (Model_ErpMemberCardOperateLOG)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardOperateLOG> GetModelList(string strWhere)
        {
            // strWhere goes to dal as given, with "ID asc" as the ordering.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardOperateLOG> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardOperateLOG> modelList = new List<Model_ErpMemberCardOperateLOG>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                // Each object is cast in the base's order; a wrong type throws
                // InvalidCastException.
                modelList.Add((Model_ErpMemberCardOperateLOG)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
