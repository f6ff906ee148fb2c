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
    ///此类用于：ERP(Plus) Basic 商品 BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpProduct : BaseBllOperate
    {
        /// <summary>
        /// ERP(Plus) Basic 商品 实例化类
        /// </summary>
        protected readonly DAL_ErpProduct dal = new DAL_ErpProduct();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpProduct()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Base-class operations that work through IDal, including the cached lookup, use this
            // product DAL instance.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 商品实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpProduct model)
        {
            // A call with only a model binds here, because C# prefers the candidate that needs no
            // default arguments. It inserts via BaseBllOperate.Add with ID omitted.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 商品实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpProduct model, string overlookFieldList = "ID")
        {
            // By default the ID column is not inserted. Extend the list to skip more columns.
            return ((BaseDAL_ErpProduct) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 商品实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpProduct model)
        {
            // The DAL decides from the model which product row to remove.
            return ((BaseDAL_ErpProduct) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 商品实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpProduct model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The defaults update the product whose ID equals model.ID and never write ID. Another
            // filter field or operator may match many products.
            return ((BaseDAL_ErpProduct) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpProduct GetModel(int ID)
        {
            // This looks up by primary key only.
            return ((BaseDAL_ErpProduct) dal).GetModel(ID);
        }
        /// <summary>
        /// 获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpProduct GetModel(string filterFieldName, object filterValue)
        {
            // The cast holds only if the DAL returns a Model_ErpProduct or null. If no row
            // matches, the method returns null.
            return (Model_ErpProduct)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpProduct DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpProduct) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpProduct GetModelByCache(int ID)
        {
            // The cache key is the ID only, so the product returned may not show later updates.
            return (Model_ErpProduct)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpProduct> GetModelList(string strWhere)
        {
            // The condition is used verbatim, and results are always sorted by ascending ID. At
            // least one table must be returned.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpProduct> DataTableToList(DataTable dt)
        {
            List<Model_ErpProduct> modelList = new List<Model_ErpProduct>();
            // Row conversion happens in the base class. No items gives an empty list.
            List<object> objectList = base.GetDataTableToOblList(dt);
            foreach (object row in objectList)
            {
                // Each item must be a Model_ErpProduct, or the cast throws InvalidCastException.
                modelList.Add((Model_ErpProduct) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
