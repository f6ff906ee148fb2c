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
    ///此类用于：ERP(Plus) 采购单 BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPurchaseOrder : BaseBllOperate
    {
        /// <summary>
        /// ERP(Plus) 采购单 实例化类
        /// </summary>
        protected readonly DAL_ErpPurchaseOrder dal = new DAL_ErpPurchaseOrder();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPurchaseOrder()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Cached reads and table conversion in the base class go through this property and use
            // this purchase-order DAL instance.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP(Plus) 采购单实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPurchaseOrder model)
        {
            // A call with only a model binds here, because C# prefers the overload that needs no
            // default arguments. It inserts via BaseBllOperate.Add with ID left out.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP(Plus) 采购单实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPurchaseOrder model, string overlookFieldList = "ID")
        {
            // ID is skipped on insert by default. Name further columns here to leave them to the
            // database.
            return ((BaseDAL_ErpPurchaseOrder) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">ERP(Plus) 采购单实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPurchaseOrder model)
        {
            // The DAL decides from the model which purchase order to remove.
            return ((BaseDAL_ErpPurchaseOrder) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">ERP(Plus) 采购单实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPurchaseOrder model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // By default the order matched on ID with "=" is updated and ID is not written. A
            // different filter or operator may update several orders.
            return ((BaseDAL_ErpPurchaseOrder) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPurchaseOrder GetModel(int ID)
        {
            // This is a primary-key lookup only.
            return ((BaseDAL_ErpPurchaseOrder) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPurchaseOrder DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpPurchaseOrder) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPurchaseOrder GetModelByCache(int ID)
        {
            // The cache key is the ID only, so a cached order can miss later updates.
            return (Model_ErpPurchaseOrder)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPurchaseOrder> GetModelList(string strWhere)
        {
            // strWhere is used verbatim, with results sorted by ascending ID. At least one table
            // must be returned.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPurchaseOrder> DataTableToList(DataTable dt)
        {
            List<Model_ErpPurchaseOrder> modelList = new List<Model_ErpPurchaseOrder>();
            // The base class turns rows into objects. An empty result yields an empty list.
            List<object> objectList = base.GetDataTableToOblList(dt);
            foreach (object row in objectList)
            {
                // Each item must be a Model_ErpPurchaseOrder, or the cast throws
                // InvalidCastException.
                modelList.Add((Model_ErpPurchaseOrder) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
