/*
 * Gives business code typed access to one table by passing each call to a data-access object and
 * casting what comes back to the table's model type. Calls that go through base use the same
 * object, which the base class reaches via IDal.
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
    /// 表Erp_MemberCardBackCash的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardBackCash : BaseBllOperate
    {
        protected readonly DAL_ErpMemberCardBackCash dal = new DAL_ErpMemberCardBackCash();
        public BaseBLL_ErpMemberCardBackCash()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardBackCash model)
        {
            // Goes through the base Add with "ID" as the field to overlook; one-argument calls
            // resolve to this overload, since C# prefers the candidate that fills in no default.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardBackCash model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardBackCash model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardBackCash model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardBackCash GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardBackCash GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpMemberCardBackCash)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardBackCash DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardBackCash GetModelByCache(int  ID)
        {
            // The base looks up by ID through IDal, so the result comes from this class's dal; the
            // cast yields null when the base returns null.
            return (Model_ErpMemberCardBackCash)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardBackCash> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardBackCash> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardBackCash> modelList = new List<Model_ErpMemberCardBackCash>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                // Each base object is cast in turn, keeping its order; one of another type throws
                // InvalidCastException and no list is returned.
                modelList.Add((Model_ErpMemberCardBackCash)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
