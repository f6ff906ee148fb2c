/*
 * Wraps data access for Model_ErpDressDepositReceivables records. The field's type is
 * DAL_DressDepositReceivables, and the writes, GetModel and DataRowToModel cast it to
 * BaseDAL_ErpDressDepositReceivables. Caching and table conversion go through BaseBllOperate via
 * IDal. A call to Add with only a model binds to the one-parameter overload, because C# prefers a
 * candidate needing no default arguments, so it runs base.Add. GetModelByCache gives null through
 * `as` when nothing of the model type is found.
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
    /// Erp服装押金收款表 数据层 
    /// </summary>
    public class BaseBLL_ErpDressDepositReceivables : BaseBllOperate
    {
        /// <summary>
        /// This field is of type DAL_DressDepositReceivables, yet the casts below target
        /// BaseDAL_ErpDressDepositReceivables, so that type must be among its bases. If it is not,
        /// `as` yields null and each cast call throws NullReferenceException. The object is created
        /// per instance and kept readonly.
        /// </summary>
        protected readonly DAL_DressDepositReceivables dal = new DAL_DressDepositReceivables();
        public BaseBLL_ErpDressDepositReceivables() { }

        /// <summary>
        /// Gives the base class this same DAL object for its helpers.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressDepositReceivables model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressDepositReceivables model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressDepositReceivables).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpDressDepositReceivables model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressDepositReceivables).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpDressDepositReceivables model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressDepositReceivables).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpDressDepositReceivables GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressDepositReceivables).GetModel(ID); }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpDressDepositReceivables DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressDepositReceivables).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpDressDepositReceivables GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpDressDepositReceivables; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpDressDepositReceivables> GetModelList(string strWhere)
        {
            // Results are sorted by ID ascending, and strWhere is forwarded as given.
            var ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is read; a DataSet with no tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpDressDepositReceivables> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpDressDepositReceivables>();
            // The base helper turns dt into untyped items, and this loop types them in order. For
            // example, three items give a three-element list.
            var list = GetDataTableToOblList(dt);
            // A hard cast is used, so a foreign type throws InvalidCastException instead of being
            // skipped, and a null item stays null.
            foreach (var item in list)
                modelList.Add((Model_ErpDressDepositReceivables)item);
            // An empty result is returned as an empty list.
            return modelList;
        }
    }
}
