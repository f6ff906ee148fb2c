/*
 * Connects business code to one data-access object for a single record type, passing every call
 * through and casting results to the model type. The base class receives the same object from the
 * IDal override, so its Add and cached lookup reach the same data source as the direct calls here.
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
    /// 表Erp_MemberCardBackCashTakeCash的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardBackCashTakeCash : BaseBllOperate
    {
        /// <summary>
        /// Kept for the instance's whole life; the base class reads it through IDal rather than
        /// holding its own copy.
        /// </summary>
        protected readonly DAL_ErpMemberCardBackCashTakeCash dal = new DAL_ErpMemberCardBackCashTakeCash();
        public BaseBLL_ErpMemberCardBackCashTakeCash()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardBackCashTakeCash model)
        {
            // One-argument calls land here because C# prefers the overload needing no default;
            // this path uses the base Add with "ID" rather than dal.Add.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardBackCashTakeCash model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardBackCashTakeCash model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardBackCashTakeCash model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults: filter field "ID", operator "=", overlooked field "ID"; each is passed
            // through to dal unchanged.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardBackCashTakeCash GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardBackCashTakeCash GetModel(string filterFieldName, object filterValue)
        {
            // When dal returns null the result is null; any other type throws
            // InvalidCastException.
            return (Model_ErpMemberCardBackCashTakeCash)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardBackCashTakeCash DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardBackCashTakeCash GetModelByCache(int  ID)
        {
            // The cached path runs through the base class, which reaches this class's dal via
            // IDal.
            return (Model_ErpMemberCardBackCashTakeCash)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardBackCashTakeCash> GetModelList(string strWhere)
        {
            // "ID asc" is the ordering passed to dal.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardBackCashTakeCash> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardBackCashTakeCash> modelList = new List<Model_ErpMemberCardBackCashTakeCash>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                // Casts keep the base list's order; a wrong type throws InvalidCastException.
                modelList.Add((Model_ErpMemberCardBackCashTakeCash)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
