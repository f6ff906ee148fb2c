/*
 * Delegates add, delete, update and lookup for one record type to a single data-access object and
 * casts the results to the model type. Through the IDal override the base class gets the same
 * object, so the base Add, cached lookup and table conversion act on the same data as the direct
 * calls. List lookups pass a filter to dal, read the first table and convert its rows.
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
    /// 表Erp_MemberCardInterfaceManagement的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardInterfaceManagement : BaseBllOperate
    {
        /// <summary>
        /// Readonly and built with the instance; every path here, direct or through base, uses this
        /// object.
        /// </summary>
        protected readonly DAL_ErpMemberCardInterfaceManagement dal = new DAL_ErpMemberCardInterfaceManagement();
        public BaseBLL_ErpMemberCardInterfaceManagement()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardInterfaceManagement model)
        {
            // One-argument calls bind here because C# prefers the overload needing no default, so
            // they take the base Add path with "ID".
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardInterfaceManagement model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardInterfaceManagement model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardInterfaceManagement model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The defaults give "ID" as filter field, "=" as operator and "ID" as overlooked
            // field.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardInterfaceManagement GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardInterfaceManagement GetModel(string filterFieldName, object filterValue)
        {
            // Null casts to null; another type throws InvalidCastException.
            return (Model_ErpMemberCardInterfaceManagement)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardInterfaceManagement DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardInterfaceManagement GetModelByCache(int  ID)
        {
            // Goes through the base class, which uses this class's dal via IDal.
            return (Model_ErpMemberCardInterfaceManagement)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardInterfaceManagement> GetModelList(string strWhere)
        {
            // strWhere is passed to dal unchanged, with "ID asc" ordering.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only Tables[0] is used.
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardInterfaceManagement> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardInterfaceManagement> modelList = new List<Model_ErpMemberCardInterfaceManagement>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                // Casting keeps the base order; a mismatched type throws InvalidCastException.
                modelList.Add((Model_ErpMemberCardInterfaceManagement)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
