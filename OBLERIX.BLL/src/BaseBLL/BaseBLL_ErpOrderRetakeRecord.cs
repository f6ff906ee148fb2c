/*
 * Business-layer wrapper for ErpOrderRetakeRecord records. It forwards typed writes and single
 * reads to one data-access object held in a field. The cached lookup and DataTable conversion go
 * through inherited helpers, which receive that same object via the IDal override, and their
 * results are cast to Model_ErpOrderRetakeRecord.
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
    /// 订单补拍记录
    /// </summary>
    public class BaseBLL_ErpOrderRetakeRecord : BaseBllOperate
    {
        /// <summary>
        /// Readonly per-instance object; IDal returns it, and every typed call here casts and uses
        /// it.
        /// </summary>
        protected readonly DAL_ErpOrderRetakeRecord dal = new DAL_ErpOrderRetakeRecord();
        public BaseBLL_ErpOrderRetakeRecord()
        { }
        #region BasicMethod
        protected override IBaseDataLaye IDal
        {
            get { return dal; }
        }
        #region 增删改
        /// <summary>
        /// Add(model) binds here rather than to the optional-parameter overload, so a plain add
        /// goes through the base class's Add with ID left out.
        /// </summary>
        public bool Add(Model_ErpOrderRetakeRecord model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// An explicit overlookFieldList argument selects this overload, which calls the typed
        /// data-access Add without the base class.
        /// </summary>
        public bool Add(Model_ErpOrderRetakeRecord model, string overlookFieldList = "ID")
        {
            return ((BaseDAL_ErpOrderRetakeRecord)dal).Add(model, overlookFieldList);
        }
        public bool Delete(Model_ErpOrderRetakeRecord model)
        {
            return ((BaseDAL_ErpOrderRetakeRecord)dal).Delete(model);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpOrderRetakeRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults make the call filter by ID with "=" and leave out ID. Other filter fields
            // or operators can be passed and are forwarded unchanged.
            return ((BaseDAL_ErpOrderRetakeRecord)dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region  获取对象
        public Model_ErpOrderRetakeRecord GetModel(int ID)
        {
            return ((BaseDAL_ErpOrderRetakeRecord)dal).GetModel(ID);
        }
        public Model_ErpOrderRetakeRecord GetModel(string filterFieldName, object filterValue)
        {
            // If the lookup gives null, the cast gives null; an object of another type throws
            // InvalidCastException.
            return (Model_ErpOrderRetakeRecord)dal.GetModelObject(filterFieldName, filterValue);
        }
        #endregion
        public Model_ErpOrderRetakeRecord DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpOrderRetakeRecord)dal).DataRowToModel(row);
        }

        #region  获取数据列表
        public Model_ErpOrderRetakeRecord GetModelByCache(int ID)
        {
            // The ID lookup runs in the base class, and this cast follows the same null and type
            // rules as GetModel by field.
            return (Model_ErpOrderRetakeRecord)this.GetModelObjByCache(ID);
        }

        public List<Model_ErpOrderRetakeRecord> GetModelList(string strWhere)
        {
            // strWhere is sent as received with a fixed ID ascending sort, and only Tables[0] is
            // converted to models.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return this.DataTableToList(ds.Tables[0]);
        }
        #endregion

        #region 数据转换
        public List<Model_ErpOrderRetakeRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderRetakeRecord> modelList = new List<Model_ErpOrderRetakeRecord>();
            List<object> list = this.GetDataTableToOblList(dt);
            // Objects are appended in the order the base helper returned them; an empty
            // intermediate list yields an empty result.
            foreach (object obj in list)
            {
                modelList.Add((Model_ErpOrderRetakeRecord)obj);
            }
            return modelList;
        }
        #endregion
        #endregion

    }
}
