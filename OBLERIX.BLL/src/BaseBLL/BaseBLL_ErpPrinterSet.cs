/*
 * Offers typed persistence calls for Model_ErpPrinterSet through one DAL_ErpPrinterSet created
 * with the object. Through the IDal override, that DAL is also the one BaseBllOperate sees. Writes
 * and direct lookups cast dal to BaseDAL_ErpPrinterSet and forward their arguments. The cached
 * lookup and list conversion come from the base class, with this class casting their results.
 * GetModelList joins a DAL query to DataTableToList.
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
    ///此类用于：ERP打印机设置 BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPrinterSet : BaseBllOperate
    {
        /// <summary>
        /// ERP打印机设置 实例化类
        /// </summary>
        protected readonly DAL_ErpPrinterSet dal = new DAL_ErpPrinterSet();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPrinterSet()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Supplies the readonly field, so the base class shares this object's single DAL
            // instance.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP打印机设置实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPrinterSet model)
        {
            // A call with only a model resolves to this overload and goes to the inherited
            // BaseBllOperate.Add with "ID". It does not reach the DAL-typed Add below.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">ERP打印机设置实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPrinterSet model, string overlookFieldList = "ID")
        {
            // Used only when a field list is supplied; that list and the returned bool are passed
            // through unchanged.
            return ((BaseDAL_ErpPrinterSet) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">ERP打印机设置实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPrinterSet model)
        {
            return ((BaseDAL_ErpPrinterSet) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">ERP打印机设置实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPrinterSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The defaults supply "ID", "=" and "ID"; caller values are forwarded exactly.
            return ((BaseDAL_ErpPrinterSet) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPrinterSet GetModel(int ID)
        {
            return ((BaseDAL_ErpPrinterSet) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPrinterSet DataRowToModel(DataRow row)
        {
            // Conversion of a single row is done by the typed DAL; the row is passed as given.
            return ((BaseDAL_ErpPrinterSet) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPrinterSet GetModelByCache(int ID)
        {
            // A null from the inherited cache lookup stays null, while a wrong type throws
            // InvalidCastException.
            return (Model_ErpPrinterSet)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPrinterSet> GetModelList(string strWhere)
        {
            // The sort text is always "ID asc", and the caller's condition goes through untouched.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is converted; a DataSet without tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPrinterSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpPrinterSet> modelList = new List<Model_ErpPrinterSet>();
            // The base helper creates the objects, so the row mapping is not controlled here.
            List<object> objectList = base.GetDataTableToOblList(dt);
            // An empty objectList returns an empty list; a null one throws NullReferenceException
            // at foreach.
            foreach (object row in objectList)
            {
                // Null elements are kept as null; other non-matching types throw
                // InvalidCastException.
                modelList.Add((Model_ErpPrinterSet) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
