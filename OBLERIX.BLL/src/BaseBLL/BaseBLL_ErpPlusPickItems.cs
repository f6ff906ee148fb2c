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
    ///此类用于：ERP(Plus) Basic 提货项目 BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPlusPickItems : BaseBllOperate
    {
        /// <summary>
        /// ERP(Plus) Basic 提货项目 实例化类
        /// </summary>
        protected readonly DAL_ErpPlusPickItems dal = new DAL_ErpPlusPickItems();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPlusPickItems()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Base-class operations that work through IDal use this DAL instance for pickup items.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 提货项目实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPlusPickItems model)
        {
            // A call with only a model binds here rather than to the overload with a default,
            // because C# prefers the candidate without optional arguments. It inserts through
            // BaseBllOperate.Add and skips ID.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 提货项目实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPlusPickItems model, string overlookFieldList = "ID")
        {
            // By default ID is not inserted. Other names in the list are skipped as well.
            return ((BaseDAL_ErpPlusPickItems) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 提货项目实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPlusPickItems model)
        {
            // The DAL chooses from the model which row to delete.
            return ((BaseDAL_ErpPlusPickItems) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">ERP(Plus) Basic 提货项目实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPlusPickItems model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With the defaults, the row matched on ID with "=" is updated and ID is left as it
            // is. Changing the filter or operator may update more than one row.
            return ((BaseDAL_ErpPlusPickItems) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPlusPickItems GetModel(int ID)
        {
            // This reads by primary key only.
            return ((BaseDAL_ErpPlusPickItems) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPlusPickItems DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpPlusPickItems) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPlusPickItems GetModelByCache(int ID)
        {
            // The cache is keyed by ID alone, so a changed row can be returned in its old state.
            return (Model_ErpPlusPickItems)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPlusPickItems> GetModelList(string strWhere)
        {
            // The condition is passed through unchanged, and rows are sorted by ID ascending. The
            // result must include at least one table.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPlusPickItems> DataTableToList(DataTable dt)
        {
            List<Model_ErpPlusPickItems> modelList = new List<Model_ErpPlusPickItems>();
            // The base class does the row conversion. An empty result gives an empty list.
            List<object> objectList = base.GetDataTableToOblList(dt);
            foreach (object row in objectList)
            {
                // Items that are not Model_ErpPlusPickItems make the cast throw.
                modelList.Add((Model_ErpPlusPickItems) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
