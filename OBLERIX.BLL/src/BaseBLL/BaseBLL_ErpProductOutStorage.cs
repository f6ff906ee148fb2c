/*
 * Provides the business-layer API for Model_ErpProductOutStorage records over one
 * DAL_ErpProductOutStorage held in a readonly field. The IDal override exposes that same DAL to
 * BaseBllOperate. The typed write and lookup methods cast dal to BaseDAL_ErpProductOutStorage and
 * pass their arguments unchanged. Cached reads and DataTable conversion use inherited helpers and
 * cast their object results. GetModelList queries the DAL and converts the first table with
 * DataTableToList.
 */
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.Helper;
using System.Data;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.BLL;
using OBLERIX.StandardInterface;

namespace OBLERIX.BLL.BaseBLL
{
    ///<summary>
    ///此类用于：商品出库单 BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpProductOutStorage : BaseBllOperate
    {
        /// <summary>
        /// 商品出库单 实例化类
        /// </summary>
        protected readonly DAL_ErpProductOutStorage dal = new DAL_ErpProductOutStorage();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpProductOutStorage()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Gives the base class the field set at construction, so one DAL object serves both
            // layers of this instance.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">商品出库单实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpProductOutStorage model)
        {
            // Overload resolution picks this method for one-argument calls, routing them to the
            // inherited BaseBllOperate.Add with "ID" instead of the typed DAL overload.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">商品出库单实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpProductOutStorage model, string overlookFieldList = "ID")
        {
            // Reached only with an explicit field list; the DAL's bool is passed back unchanged.
            return ((BaseDAL_ErpProductOutStorage) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">商品出库单实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpProductOutStorage model)
        {
            return ((BaseDAL_ErpProductOutStorage) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">商品出库单实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpProductOutStorage model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The defaults give "ID" as filter field, "=" as operator and "ID" as the field list,
            // all forwarded verbatim.
            return ((BaseDAL_ErpProductOutStorage) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpProductOutStorage GetModel(int ID)
        {
            // Whatever the DAL returns for this ID comes back unchanged.
            return ((BaseDAL_ErpProductOutStorage) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpProductOutStorage DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpProductOutStorage) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpProductOutStorage GetModelByCache(int ID)
        {
            // A null result from the inherited cache lookup stays null through the cast; any other
            // type throws InvalidCastException.
            return (Model_ErpProductOutStorage)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpProductOutStorage> GetModelList(string strWhere)
        {
            // strWhere goes through as given, with "ID asc" as the fixed ordering.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Tables[0] throws IndexOutOfRangeException when the DataSet has no tables; any extra
            // tables are not read.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpProductOutStorage> DataTableToList(DataTable dt)
        {
            List<Model_ErpProductOutStorage> modelList = new List<Model_ErpProductOutStorage>();
            // Each row is turned into an object by the base helper; this method only casts.
            List<object> objectList = base.GetDataTableToOblList(dt);
            // An empty objectList leads to an empty result, while a null one throws
            // NullReferenceException.
            foreach (object row in objectList)
            {
                // Elements keep their order. A null is added as null, and a wrong type throws
                // InvalidCastException.
                modelList.Add((Model_ErpProductOutStorage) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
