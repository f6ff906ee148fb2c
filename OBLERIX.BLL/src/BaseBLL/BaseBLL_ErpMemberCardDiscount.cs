/*
 * Forwards add, delete, update and fetch calls for one record type to a single data-access object
 * and converts DataSet rows into a typed list. The base class is given that object through IDal,
 * so its add, cache and row-conversion helpers work on the same data.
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
    /// 表Erp_MemberCardDiscount的管理和底层业务逻辑处理基类
    /// </summary>
    public class BaseBLL_ErpMemberCardDiscount : BaseBllOperate
    {
        /// <summary>
        /// Created with the instance and readonly; shared by the direct calls and by the base class
        /// through IDal.
        /// </summary>
        protected readonly DAL_ErpMemberCardDiscount dal = new DAL_ErpMemberCardDiscount();
        public BaseBLL_ErpMemberCardDiscount()
        {
        }
        /// <summary>
        /// 数据操作提供接口
        /// </summary>
        protected override IBaseDataLaye IDal { get { return dal; } }
        #region  基础方法///

        public bool Add(Model_ErpMemberCardDiscount model)
        {
            // A one-argument call binds here rather than to the next overload, as C# prefers no
            // filled-in defaults; the work goes through the base Add with "ID".
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpMemberCardDiscount model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpMemberCardDiscount model)
        {
            return dal.Delete(model);
        }

        public bool Update(Model_ErpMemberCardDiscount model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Passes the defaults "ID", "=", "ID" as filter field, operator and overlooked field
            // unless the caller overrides them.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        public  Model_ErpMemberCardDiscount GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpMemberCardDiscount GetModel(string filterFieldName, object filterValue)
        {
            // The cast returns null for a null result and throws InvalidCastException for another
            // type.
            return (Model_ErpMemberCardDiscount)dal.GetModelObject(filterFieldName, filterValue); ;
        }
        public Model_ErpMemberCardDiscount DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpMemberCardDiscount GetModelByCache(int  ID)
        {
            return (Model_ErpMemberCardDiscount)base.GetModelObjByCache(ID);
        }


        public List<Model_ErpMemberCardDiscount> GetModelList(string strWhere)
        {
            // strWhere goes to dal as given, with "ID asc" as the ordering.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Takes the first table only.
            return this.DataTableToList(ds.Tables[0]);
        }


        public List<Model_ErpMemberCardDiscount> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardDiscount> modelList = new List<Model_ErpMemberCardDiscount>();
            List<object> listobj = base.GetDataTableToOblList(dt);
            foreach (object oj in listobj)
            {
                // Order is kept from the base conversion.
                modelList.Add((Model_ErpMemberCardDiscount)oj);
            }
            return modelList;
        }
        #endregion  基础方法 end
    }
}
