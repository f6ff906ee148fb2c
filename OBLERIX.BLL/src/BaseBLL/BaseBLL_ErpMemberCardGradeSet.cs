/*
 * Gives business code typed add, delete, update and lookup for one record type by passing calls to
 * a data-access object. That object is returned from the IDal override, so the base class's add,
 * cache and table-conversion helpers use it as well; list results pass from dal as a DataSet
 * through the base conversion and a cast to the model type.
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
    /// 表Erp_MemberCardGradeSet的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardGradeSet : BaseBllOperate
    {
        /// <summary>
        /// A single readonly instance per object, shared with the base class through IDal.
        /// </summary>
        protected readonly DAL_ErpMemberCardGradeSet dal = new DAL_ErpMemberCardGradeSet();
        public BaseBLL_ErpMemberCardGradeSet()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardGradeSet model)
        {
            // One-argument calls resolve to this overload, since C# prefers the candidate without
            // defaults; it goes to the base Add with "ID" instead of dal.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardGradeSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardGradeSet model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardGradeSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Unless overridden, "ID" is the filter field with "=" and also the field to overlook.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardGradeSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardGradeSet GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpMemberCardGradeSet)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardGradeSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardGradeSet GetModelByCache(int  ID)
        {
            // The base class does the cached lookup through IDal; a null it returns casts to null.
            return (Model_ErpMemberCardGradeSet)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardGradeSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only the first table of the returned DataSet is read, after asking dal for "ID asc"
            // ordering.
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardGradeSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardGradeSet> modelList = new List<Model_ErpMemberCardGradeSet>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                // Each object is cast in the base's order; a wrong type throws
                // InvalidCastException.
                modelList.Add((Model_ErpMemberCardGradeSet)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
