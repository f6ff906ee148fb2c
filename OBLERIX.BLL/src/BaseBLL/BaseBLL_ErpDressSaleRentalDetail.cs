/*
 * Wraps data access for Model_ErpDressSaleRentalDetail records. Each method forwards to the DAL
 * object in dal, by casting it to BaseDAL_ErpDressSaleRentalDetail or through BaseBllOperate
 * helpers that reach it via IDal. Add with only a model binds to the one-parameter overload,
 * because C# prefers a candidate that needs no default argument, so it runs base.Add.
 * GetModelByCache returns null through `as` when nothing of the model type is found. GetModelList
 * passes the first table from GetList to DataTableToList.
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
    /// Erp服装租售详情表 数据层 
    /// </summary>
    public class BaseBLL_ErpDressSaleRentalDetail : BaseBllOperate
    {
        /// <summary>
        /// Created once per instance and kept readonly, so IDal and every cast share one DAL
        /// object. The casts need DAL_ErpDressSaleRentalDetail to derive from
        /// BaseDAL_ErpDressSaleRentalDetail, or `as` yields null and the call throws
        /// NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpDressSaleRentalDetail dal = new DAL_ErpDressSaleRentalDetail();
        public BaseBLL_ErpDressSaleRentalDetail() { }

        /// <summary>
        /// The base class reaches dal through this, so its helpers work on the same DAL object.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressSaleRentalDetail model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressSaleRentalDetail model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSaleRentalDetail).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpDressSaleRentalDetail model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSaleRentalDetail).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpDressSaleRentalDetail model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSaleRentalDetail).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpDressSaleRentalDetail GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSaleRentalDetail).GetModel(ID); }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpDressSaleRentalDetail DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressSaleRentalDetail).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpDressSaleRentalDetail GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpDressSaleRentalDetail; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpDressSaleRentalDetail> GetModelList(string strWhere)
        {
            // The sort is fixed to "ID asc", and strWhere goes to the DAL unchanged.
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
        public List<Model_ErpDressSaleRentalDetail> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpDressSaleRentalDetail>();
            // The base helper makes untyped items from dt, and this loop types them in their
            // original order. For example, three items become a three-element list.
            var list = GetDataTableToOblList(dt);
            // The hard cast throws InvalidCastException on an item of another type instead of
            // skipping it, and a null item is added as null.
            foreach (var item in list)
                modelList.Add((Model_ErpDressSaleRentalDetail)item);
            // When the helper yields nothing, the result is an empty list, not null.
            return modelList;
        }
    }
}
