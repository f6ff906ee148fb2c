/*
 * Wraps data access for Model_ErpDressRefundRecord records. Add-with-list, Delete, Update,
 * GetModel and DataRowToModel cast dal to BaseDAL_ErpDressRefundRecord, while the cache lookup and
 * table conversion go through BaseBllOperate, which reaches dal via IDal. A one-argument Add call
 * binds to the one-parameter overload, because C# prefers a candidate needing no defaults, so it
 * runs base.Add. GetModelByCache returns null through `as` when the result is missing or of
 * another type.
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
    /// 服装退货情况表 数据层 
    /// </summary>
    public class BaseBLL_ErpDressRefundRecord : BaseBllOperate
    {
        /// <summary>
        /// Each instance holds its own readonly DAL object. The casts need DAL_ErpDressRefundRecord
        /// to derive from BaseDAL_ErpDressRefundRecord; if it does not, `as` yields null and the
        /// call throws NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpDressRefundRecord dal = new DAL_ErpDressRefundRecord();
        public BaseBLL_ErpDressRefundRecord() { }

        /// <summary>
        /// Hands the base class the same object, so base.Add and the base helpers use this
        /// instance's DAL.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressRefundRecord model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressRefundRecord model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressRefundRecord).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpDressRefundRecord model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressRefundRecord).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpDressRefundRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressRefundRecord).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpDressRefundRecord GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressRefundRecord).GetModel(ID); }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpDressRefundRecord DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressRefundRecord).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpDressRefundRecord GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpDressRefundRecord; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpDressRefundRecord> GetModelList(string strWhere)
        {
            // Rows come back ordered by ID ascending, with strWhere forwarded as text.
            var ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is used; a DataSet without tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpDressRefundRecord> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpDressRefundRecord>();
            // Conversion from rows happens in the base helper, and this loop types the results in
            // order. For example, five items give a five-element list.
            var list = GetDataTableToOblList(dt);
            // A hard cast is used: a wrong type throws InvalidCastException, and a null item is
            // kept as null.
            foreach (var item in list)
                modelList.Add((Model_ErpDressRefundRecord)item);
            // An empty helper result gives an empty list.
            return modelList;
        }
    }
}
