/*
 * Business-layer wrapper for ErpOrderDigitalStatus records. It keeps one data-access object and
 * hands it to the base class through IDal. Add with a field list, Delete, Update, GetModel and
 * DataRowToModel call the typed data-access methods. Add with only a model, the cached read and
 * the list conversion run through base methods and cast back to Model_ErpOrderDigitalStatus.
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
    /// ErpOrderDigitalStatus
    /// </summary>
    public class BaseBLL_ErpOrderDigitalStatus : BaseBllOperate
    {
        /// <summary>
        /// Single readonly instance per wrapper; it is the object returned by IDal and used by
        /// every typed call here.
        /// </summary>
        protected readonly DAL_ErpOrderDigitalStatus dal = new DAL_ErpOrderDigitalStatus();
        public BaseBLL_ErpOrderDigitalStatus()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// Chosen by C# for Add(model), since this overload needs no default argument. The call
        /// therefore goes through base.Add with ID given as the field list to leave out.
        /// </summary>
        public bool Add(Model_ErpOrderDigitalStatus model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// This overload runs only when the caller passes the field list, and it calls the typed
        /// data-access Add directly.
        /// </summary>
        public bool Add(Model_ErpOrderDigitalStatus model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpOrderDigitalStatus)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpOrderDigitalStatus model)
        {
            return ((BaseDAL_ErpOrderDigitalStatus)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderDigitalStatus model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // By default, ID is used both as the filter field with "=" and as the field list to
            // leave out. Callers can override each value separately.
            return ((BaseDAL_ErpOrderDigitalStatus)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpOrderDigitalStatus GetModel(int ID)
        {
            return ((BaseDAL_ErpOrderDigitalStatus)dal).GetModel(ID);
        }
        public Model_ErpOrderDigitalStatus GetModel(string filterFieldName, object filterValue)
        {
            // Casting null yields null; a returned object of a different type throws
            // InvalidCastException.
            return (Model_ErpOrderDigitalStatus)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpOrderDigitalStatus DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpOrderDigitalStatus)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpOrderDigitalStatus GetModelByCache(int ID)
        {
            // The cached lookup is done by the base class from the ID, and the cast follows the
            // same null and type rules as above.
            return (Model_ErpOrderDigitalStatus)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpOrderDigitalStatus> GetModelList(string strWhere)
        {
            // The filter text is forwarded unchanged with a fixed ID ascending sort, and the
            // conversion reads only Tables[0].
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpOrderDigitalStatus> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderDigitalStatus> modelList = new List<Model_ErpOrderDigitalStatus>();
            List<object> list = this.GetDataTableToOblList(dt);
            // Order is preserved from the intermediate list; an empty list in gives an empty list
            // out.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpOrderDigitalStatus)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
