/*
 * Wraps data access for Model_ErpCustomer records. Writes, single reads by ID and row conversion
 * cast dal to BaseDAL_ErpCustomer. GetModelByEntity and the field-name lookup call dal directly,
 * and caching and table conversion go through BaseBllOperate via IDal. A call to Add with only a
 * model binds to the one-parameter overload, since C# favours a candidate needing no default
 * arguments, so it runs base.Add. The `as` lookups give null when no Model_ErpCustomer is
 * returned. GetModelList feeds the first table of GetList into DataTableToList.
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
    /// Erp客户表 数据层 
    /// </summary>
    public class BaseBLL_ErpCustomer : BaseBllOperate
    {
        /// <summary>
        /// Created once per instance and readonly, so every path in this class shares one DAL
        /// object. The casts need DAL_ErpCustomer to derive from BaseDAL_ErpCustomer; otherwise
        /// they yield null and throw NullReferenceException on use.
        /// </summary>
        protected readonly DAL_ErpCustomer dal = new DAL_ErpCustomer();
        public BaseBLL_ErpCustomer() { }

        /// <summary>
        /// Base-class helpers reach dal through this, so base.Add and GetModelObjByCache use the
        /// same object.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpCustomer model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpCustomer model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomer).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpCustomer model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomer).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpCustomer model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomer).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCustomer GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomer).GetModel(ID); }

        /// <summary>
        /// 返回客户表 客户联系记录及服装单 信息
        /// </summary>
        /// <param name="ID">客户ID</param>
        /// <returns></returns>
        public Model_ErpCustomer GetModelByEntity(int ID)
        {
            // Called on the field's own type without a cast and returned as is, so any null or
            // exception from the DAL reaches the caller unchanged.
            return dal.GetModelByEntity(ID);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCustomer GetModel(string filterFieldName, object filterValue) { return dal.GetModelObject(filterFieldName, filterValue) as Model_ErpCustomer; }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpCustomer DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomer).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpCustomer GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpCustomer; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpCustomer> GetModelList(string strWhere)
        {
            // The order is fixed to "ID asc", and strWhere is forwarded without change.
            var ds = dal.GetList(strWhere, "ID asc");
            // Reads only the first table; a DataSet with no tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpCustomer> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpCustomer>();
            // The base helper turns dt into untyped items, and the loop types them in order. For
            // example, four items become a four-element list.
            var list = GetDataTableToOblList(dt);
            // The hard cast throws InvalidCastException on a wrong type instead of dropping the
            // item. A null item stays null in the list.
            foreach (var item in list)
                modelList.Add((Model_ErpCustomer)item);
            // An empty result is returned as an empty list.
            return modelList;
        }
    }
}
