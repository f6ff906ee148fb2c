/*
 * Wraps data access for Model_ErpCustomerTrackLog records. The methods route through the DAL
 * object in dal: add-with-list, delete, update, GetModel and DataRowToModel cast it to
 * BaseDAL_ErpCustomerTrackLog, and the cache lookup and table conversion use BaseBllOperate
 * helpers that reach it via IDal. Add with just a model resolves to the one-parameter overload,
 * because C# prefers a candidate without filled-in defaults, so it runs base.Add. GetModelByCache
 * returns null through `as` when the object is absent or of another type.
 */
using System.Collections.Generic;
using System.Data;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// Erp手机端客户关怀日志表 数据层 
    /// </summary>
    public class BaseBLL_ErpCustomerTrackLog : BaseBllOperate
    {
        /// <summary>
        /// Each BLL instance holds its own readonly DAL object. The casts need
        /// DAL_ErpCustomerTrackLog to derive from BaseDAL_ErpCustomerTrackLog, or `as` gives null
        /// and the call throws NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpCustomerTrackLog dal = new DAL_ErpCustomerTrackLog();
        public BaseBLL_ErpCustomerTrackLog() { }

        /// <summary>
        /// Lets BaseBllOperate use the same DAL object as the casts in this class.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpCustomerTrackLog model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpCustomerTrackLog model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomerTrackLog).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpCustomerTrackLog model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomerTrackLog).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpCustomerTrackLog model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomerTrackLog).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCustomerTrackLog GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomerTrackLog).GetModel(ID); }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpCustomerTrackLog DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomerTrackLog).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpCustomerTrackLog GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpCustomerTrackLog; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpCustomerTrackLog> GetModelList(string strWhere)
        {
            // Results are ordered by ID ascending, and strWhere is passed through as given.
            var ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is converted; if the DataSet holds none, Tables[0] throws
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpCustomerTrackLog> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpCustomerTrackLog>();
            // Row-to-object conversion happens in the base helper, and this loop only types the
            // items. The order is kept, so items 1, 2, 3 stay 1, 2, 3.
            var list = GetDataTableToOblList(dt);
            // A hard cast is used: a foreign type throws InvalidCastException, and a null item is
            // kept as null.
            foreach (var item in list)
                modelList.Add((Model_ErpCustomerTrackLog)item);
            // Zero items give an empty list, not null.
            return modelList;
        }
    }
}
