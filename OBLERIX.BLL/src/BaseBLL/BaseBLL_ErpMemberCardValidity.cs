/*
 * Business-layer wrapper for ErpMemberCardValidity records. It holds one data-access object and
 * exposes it to the base class through IDal. Typed write and read calls are forwarded to that
 * object. Untyped results from the base class's cache and conversion helpers are cast to
 * Model_ErpMemberCardValidity before they are returned.
 */
using System.Data;
using System.Collections.Generic;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// ErpMemberCardValidity
    /// </summary>
    public class BaseBLL_ErpMemberCardValidity : BaseBllOperate
    {
        /// <summary>
        /// Instantiated with the wrapper and readonly; all calls in this class go through this
        /// single object.
        /// </summary>
        protected readonly DAL_ErpMemberCardValidity dal = new DAL_ErpMemberCardValidity();
        public BaseBLL_ErpMemberCardValidity()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// Because C# prefers the overload that needs no default argument, Add(model) binds here
        /// and routes through base.Add with ID passed as the field list to leave out.
        /// </summary>
        public bool Add(Model_ErpMemberCardValidity model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Used only when a caller supplies the field list; this path calls the typed data-access
        /// Add without involving the base class.
        /// </summary>
        public bool Add(Model_ErpMemberCardValidity model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpMemberCardValidity)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpMemberCardValidity model)
        {
            return ((BaseDAL_ErpMemberCardValidity)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpMemberCardValidity model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults make ID both the filter column, matched with "=", and the field list to
            // leave out. Every argument reaches the data layer unchanged.
            return ((BaseDAL_ErpMemberCardValidity)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpMemberCardValidity GetModel(int ID)
        {
            return ((BaseDAL_ErpMemberCardValidity)dal).GetModel(ID);
        }
        public Model_ErpMemberCardValidity GetModel(string filterFieldName, object filterValue)
        {
            // Null from the lookup passes through the cast as null; an object of another type
            // throws InvalidCastException.
            return (Model_ErpMemberCardValidity)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpMemberCardValidity DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpMemberCardValidity)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpMemberCardValidity GetModelByCache(int ID)
        {
            // The base class looks the record up by ID, and the untyped result is cast here under
            // the same null and type rules.
            return (Model_ErpMemberCardValidity)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpMemberCardValidity> GetModelList(string strWhere)
        {
            // Sorting is fixed to ID ascending, and strWhere is forwarded verbatim; only Tables[0]
            // is turned into models.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpMemberCardValidity> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardValidity> modelList = new List<Model_ErpMemberCardValidity>();
            List<object> list = this.GetDataTableToOblList(dt);
            // Appends in the order the base helper produced; an empty intermediate list leaves
            // modelList empty.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpMemberCardValidity)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
