/*
 * Wraps data access for Model_ErpContactRecord records. All members work through the DAL object in
 * dal: writes, single reads and row conversion cast it to BaseDAL_ErpContactRecord, while the
 * cache lookup and table conversion go through BaseBllOperate, which reaches the same object via
 * IDal. Add with just a model binds to the one-parameter overload, because C# prefers the
 * candidate needing no defaults, so it runs base.Add. GetModelByCache uses `as` and returns null
 * when the cached object is missing or of another type.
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
    /// Erp联系记录表 数据层 
    /// </summary>
    public class BaseBLL_ErpContactRecord : BaseBllOperate
    {
        /// <summary>
        /// One DAL object is made per BLL instance and held readonly. The casts below need
        /// DAL_ErpContactRecord to derive from BaseDAL_ErpContactRecord, or `as` returns null and
        /// the call throws NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpContactRecord dal = new DAL_ErpContactRecord();
        public BaseBLL_ErpContactRecord() { }

        /// <summary>
        /// The base class uses this to reach dal, so its helpers and this class act on one DAL
        /// instance.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpContactRecord model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpContactRecord model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpContactRecord).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpContactRecord model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpContactRecord).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpContactRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpContactRecord).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpContactRecord GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpContactRecord).GetModel(ID); }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpContactRecord DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpContactRecord).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpContactRecord GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpContactRecord; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpContactRecord> GetModelList(string strWhere)
        {
            // The sort order "ID asc" is fixed, and callers control only strWhere, which is
            // forwarded as text.
            var ds = dal.GetList(strWhere, "ID asc");
            // Only the first result table is used; an empty Tables collection makes this index
            // throw IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpContactRecord> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpContactRecord>();
            // Conversion of each row is left to the base helper, and this method only types the
            // items. The order is kept, so two items come back as a two-element list.
            var list = GetDataTableToOblList(dt);
            // A hard cast is used, so an item of another type throws InvalidCastException and a
            // null item is added as null.
            foreach (var item in list)
                modelList.Add((Model_ErpContactRecord)item);
            // An empty helper result returns an empty list.
            return modelList;
        }
    }
}
