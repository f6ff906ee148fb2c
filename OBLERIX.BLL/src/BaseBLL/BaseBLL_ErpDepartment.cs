/*
 * Wraps data access for Model_ErpDepartment records. Each method forwards to the DAL object in
 * dal, either by casting it to BaseDAL_ErpDepartment or through BaseBllOperate helpers that reach
 * it via IDal. Add called with one argument binds to the one-parameter overload, since C# picks
 * the candidate that needs no default arguments, so it runs base.Add. GetModelByCache yields null
 * through `as` for a missing or mistyped result. GetModelList takes the first table from GetList
 * and types it with DataTableToList.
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
    /// Erp部门表 数据层 
    /// </summary>
    public class BaseBLL_ErpDepartment : BaseBllOperate
    {
        /// <summary>
        /// Created per instance and kept readonly so IDal and every cast share it. Each cast needs
        /// DAL_ErpDepartment to derive from BaseDAL_ErpDepartment; otherwise `as` returns null and
        /// the call throws NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpDepartment dal = new DAL_ErpDepartment();
        public BaseBLL_ErpDepartment() { }

        /// <summary>
        /// The base class reaches dal only through this override.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDepartment model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDepartment model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDepartment).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpDepartment model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDepartment).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpDepartment model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDepartment).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpDepartment GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDepartment).GetModel(ID); }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpDepartment DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDepartment).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpDepartment GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpDepartment; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpDepartment> GetModelList(string strWhere)
        {
            // The sort is fixed to "ID asc", and strWhere is forwarded unchanged.
            var ds = dal.GetList(strWhere, "ID asc");
            // The first table alone is read, and an empty Tables collection makes this index throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpDepartment> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpDepartment>();
            // The base helper builds untyped items from dt, and their order is kept. For example,
            // two items become a two-element list in the same order.
            var list = GetDataTableToOblList(dt);
            // The hard cast throws InvalidCastException on a wrong type rather than skipping the
            // item, and a null item is added as null.
            foreach (var item in list)
                modelList.Add((Model_ErpDepartment)item);
            // No items yield an empty list.
            return modelList;
        }
    }
}
