/*
 * Forwards create, read, update and delete calls for one kind of record to a data-access object
 * and converts its DataSet results into typed models. The base class gets that object through the
 * IDal override and uses it for its add, cached-lookup and table-conversion helpers.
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
    /// 表Erp_MemberCardAmountChangeLOG的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardAmountChangeLOG : BaseBllOperate
    {
        /// <summary>
        /// Built with the instance and never swapped, so the calls here and the base class's calls
        /// through IDal reach the same object.
        /// </summary>
        protected readonly DAL_ErpMemberCardAmountChangeLOG dal = new DAL_ErpMemberCardAmountChangeLOG();
        public BaseBLL_ErpMemberCardAmountChangeLOG()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardAmountChangeLOG model)
        {
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardAmountChangeLOG model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardAmountChangeLOG model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardAmountChangeLOG model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With the defaults, "ID" is passed as the filter field with "=" as the operator, and
            // "ID" is also passed as the field to overlook.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardAmountChangeLOG GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardAmountChangeLOG GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpMemberCardAmountChangeLOG)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardAmountChangeLOG DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardAmountChangeLOG GetModelByCache(int  ID)
        {
            return (Model_ErpMemberCardAmountChangeLOG)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardAmountChangeLOG> GetModelList(string strWhere)
        {
            // strWhere is handed to dal unchanged, with "ID asc" as the ordering; a null or empty
            // filter is left for dal to handle.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only Tables[0] is read, so any further tables in the DataSet are ignored.
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardAmountChangeLOG> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardAmountChangeLOG> modelList = new List<Model_ErpMemberCardAmountChangeLOG>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                modelList.Add((Model_ErpMemberCardAmountChangeLOG)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
