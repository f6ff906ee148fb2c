/*
 * Wraps data access for Model_ErpDressFrom records. Writes, GetModel by ID and DataRowToModel cast
 * dal to BaseDAL_ErpDressFrom. The field-name lookup calls GetModelObject on dal directly, and the
 * cache lookup and table conversion use BaseBllOperate helpers that reach dal via IDal. Add with
 * just a model binds to the one-parameter overload, since C# favours the candidate with no
 * filled-in defaults, so it runs base.Add. Both `as` lookups return null when the result is not a
 * Model_ErpDressFrom.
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
    /// 样板单 数据层 
    /// </summary>
    public class BaseBLL_ErpDressFrom : BaseBllOperate
    {
        /// <summary>
        /// One readonly DAL object per instance is shared by IDal, the direct calls and the casts.
        /// The casts need DAL_ErpDressFrom to derive from BaseDAL_ErpDressFrom, or `as` gives null
        /// and the call throws NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpDressFrom dal = new DAL_ErpDressFrom();
        public BaseBLL_ErpDressFrom() { }

        /// <summary>
        /// Base-class helpers get at dal only through this property.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressFrom model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpDressFrom model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressFrom).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpDressFrom model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressFrom).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpDressFrom model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressFrom).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpDressFrom GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressFrom).GetModel(ID); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpDressFrom GetModel(string filterFieldName, object filterValue) { return dal.GetModelObject(filterFieldName, filterValue) as Model_ErpDressFrom; }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpDressFrom DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpDressFrom).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpDressFrom GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpDressFrom; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpDressFrom> GetModelList(string strWhere)
        {
            // The order is fixed to "ID asc", and only strWhere comes from the caller, passed on
            // unchanged.
            var ds = dal.GetList(strWhere, "ID asc");
            // Reads the first table only, and an empty Tables collection makes this index throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpDressFrom> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpDressFrom>();
            // The base helper builds untyped items from dt, and the loop keeps their order. For
            // example, items A and B give the list A, B.
            var list = GetDataTableToOblList(dt);
            // The hard cast throws InvalidCastException for an item of another type, and a null
            // item is added as null.
            foreach (var item in list)
                modelList.Add((Model_ErpDressFrom)item);
            // Zero items produce an empty list rather than null.
            return modelList;
        }
    }
}
