/*
 * Business-layer wrapper for ErpOrderOutSendDesignList records, holding one data-access object
 * that the IDal override exposes to the base class. Typed writes and single reads are forwarded to
 * that object. The base class's cache and DataTable helpers return untyped objects, which are cast
 * to Model_ErpOrderOutSendDesignList here.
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
    /// Each instance owns its own data-access object, and all members forward to it directly or
    /// through the base class.
    /// </summary>
    public class BaseBLL_ErpOrderOutSendDesignList : BaseBllOperate
    {
        /// <summary>
        /// Readonly, so the object returned by IDal and the one cast in the typed calls are always
        /// the same reference.
        /// </summary>
        protected readonly DAL_ErpOrderOutSendDesignList dal = new DAL_ErpOrderOutSendDesignList();
        public BaseBLL_ErpOrderOutSendDesignList()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// Add(model) resolves here, because C# prefers the overload with no omitted optional
        /// parameter. This sends the record through base.Add with ID left out.
        /// </summary>
        public bool Add(Model_ErpOrderOutSendDesignList model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Only a call that names overlookFieldList reaches this overload, which bypasses base.Add
        /// and calls the typed data-access Add.
        /// </summary>
        public bool Add(Model_ErpOrderOutSendDesignList model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpOrderOutSendDesignList)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpOrderOutSendDesignList model)
        {
            return ((BaseDAL_ErpOrderOutSendDesignList)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderOutSendDesignList model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults filter on ID with "=" and also pass ID as the field list to leave out. All
            // values go through unchanged.
            return ((BaseDAL_ErpOrderOutSendDesignList)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpOrderOutSendDesignList GetModel(int ID)
        {
            return ((BaseDAL_ErpOrderOutSendDesignList)dal).GetModel(ID);
        }
        public Model_ErpOrderOutSendDesignList GetModel(string filterFieldName, object filterValue)
        {
            // A null lookup result stays null, and an object that is not a
            // Model_ErpOrderOutSendDesignList throws InvalidCastException on the cast.
            return (Model_ErpOrderOutSendDesignList)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpOrderOutSendDesignList DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpOrderOutSendDesignList)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpOrderOutSendDesignList GetModelByCache(int ID)
        {
            // The base class performs the ID lookup, and the cast has the same null and type rules
            // as GetModel by field.
            return (Model_ErpOrderOutSendDesignList)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpOrderOutSendDesignList> GetModelList(string strWhere)
        {
            // strWhere is passed on exactly as received, rows are sorted by ID ascending, and only
            // the first table is converted.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpOrderOutSendDesignList> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderOutSendDesignList> modelList = new List<Model_ErpOrderOutSendDesignList>();
            List<object> list = this.GetDataTableToOblList(dt);
            // Items are cast and appended in their original order, so an empty intermediate list
            // produces an empty result.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpOrderOutSendDesignList)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
