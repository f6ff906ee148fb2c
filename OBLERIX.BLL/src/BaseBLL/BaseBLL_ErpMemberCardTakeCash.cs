/*
 * Business-layer wrapper for ErpMemberCardTakeCash records, backed by a single data-access object
 * created with the instance. Add, Delete, Update, GetModel and DataRowToModel call that object's
 * typed methods. Cached lookups and table conversion go through base-class helpers, which receive
 * the same object through the overridden IDal property, and the results are cast to
 * Model_ErpMemberCardTakeCash.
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
    /// ErpMemberCardTakeCash
    /// </summary>
    public class BaseBLL_ErpMemberCardTakeCash : BaseBllOperate
    {
        /// <summary>
        /// One data-access object per wrapper instance; it is readonly, so IDal always returns the
        /// same reference.
        /// </summary>
        protected readonly DAL_ErpMemberCardTakeCash dal = new DAL_ErpMemberCardTakeCash();
        public BaseBLL_ErpMemberCardTakeCash()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// A one-argument call resolves here, not to the overload with an optional parameter, so it
        /// always takes the base-class path with ID left out.
        /// </summary>
        public bool Add(Model_ErpMemberCardTakeCash model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Only a call that names the field list lands here; it goes straight to the typed
        /// data-access Add, bypassing the base class.
        /// </summary>
        public bool Add(Model_ErpMemberCardTakeCash model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpMemberCardTakeCash)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpMemberCardTakeCash model)
        {
            return ((BaseDAL_ErpMemberCardTakeCash)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpMemberCardTakeCash model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Each argument is forwarded as given. A call such as Update(model) sends ID as the
            // filter field, "=" as the operator, and ID again as the field list to leave out.
            return ((BaseDAL_ErpMemberCardTakeCash)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpMemberCardTakeCash GetModel(int ID)
        {
            return ((BaseDAL_ErpMemberCardTakeCash)dal).GetModel(ID);
        }
        public Model_ErpMemberCardTakeCash GetModel(string filterFieldName, object filterValue)
        {
            // A null result stays null after the cast, while any object that is not a
            // Model_ErpMemberCardTakeCash raises InvalidCastException.
            return (Model_ErpMemberCardTakeCash)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpMemberCardTakeCash DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpMemberCardTakeCash)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpMemberCardTakeCash GetModelByCache(int ID)
        {
            // Same cast rules as GetModel by field; the lookup itself is done by the base class
            // from the ID alone.
            return (Model_ErpMemberCardTakeCash)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpMemberCardTakeCash> GetModelList(string strWhere)
        {
            // The where text goes to the data layer as is, and the sort is fixed to ID ascending;
            // tables after index 0 are ignored.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpMemberCardTakeCash> DataTableToList(DataTable dt)
        {
            List<Model_ErpMemberCardTakeCash> modelList = new List<Model_ErpMemberCardTakeCash>();
            List<object> list = this.GetDataTableToOblList(dt);
            // The result keeps the row order of the intermediate list, so an empty intermediate
            // list gives an empty list.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpMemberCardTakeCash)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
