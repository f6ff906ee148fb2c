/*
 * Gives Model_ErpPackagesGiftMerchandise rows a typed business-layer API over a single
 * DAL_ErpPackagesGiftMerchandise instance. That instance is created with the object and is also
 * what the IDal override hands to BaseBllOperate. Writes and ID lookups go through the
 * BaseDAL_ErpPackagesGiftMerchandise type. Cached reads and table-to-object conversion come from
 * inherited helpers, and this class only casts their untyped results. GetModelList chains a DAL
 * query into DataTableToList.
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
    ///此类用于：DAL_ErpPackagesGiftMerchandise BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPackagesGiftMerchandise : BaseBllOperate
    {
        /// <summary>
        /// DAL_ErpPackagesGiftMerchandise 实例化类
        /// </summary>
        protected readonly DAL_ErpPackagesGiftMerchandise dal = new DAL_ErpPackagesGiftMerchandise();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPackagesGiftMerchandise()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Base-class members that read IDal get this same readonly field, so state held by the
            // DAL object is shared with the typed methods here.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPackagesGiftMerchandise实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPackagesGiftMerchandise model)
        {
            // Overload resolution sends a one-argument Add call here, because this candidate needs
            // no default value. The work is then done by the inherited BaseBllOperate.Add with
            // "ID", not by the typed overload below.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPackagesGiftMerchandise实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPackagesGiftMerchandise model, string overlookFieldList = "ID")
        {
            // Only reached when a field list is passed explicitly; the list goes to the DAL
            // unchanged and its bool is returned as is.
            return ((BaseDAL_ErpPackagesGiftMerchandise) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">DAL_ErpPackagesGiftMerchandise实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPackagesGiftMerchandise model)
        {
            return ((BaseDAL_ErpPackagesGiftMerchandise) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">DAL_ErpPackagesGiftMerchandise实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPackagesGiftMerchandise model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The filter field, operator and field list are passed through untouched, so a
            // non-default operator reaches the DAL exactly as written.
            return ((BaseDAL_ErpPackagesGiftMerchandise) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPackagesGiftMerchandise GetModel(int ID)
        {
            // The ID is forwarded as given, and whatever model the DAL returns comes back
            // unchanged.
            return ((BaseDAL_ErpPackagesGiftMerchandise) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPackagesGiftMerchandise DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpPackagesGiftMerchandise) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPackagesGiftMerchandise GetModelByCache(int ID)
        {
            // GetModelObjByCache is inherited. If it returns null the cast yields null; if it
            // returns another type, the cast throws InvalidCastException.
            return (Model_ErpPackagesGiftMerchandise)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPackagesGiftMerchandise> GetModelList(string strWhere)
        {
            // The order text is fixed at "ID asc" for every call; strWhere reaches GetList
            // unchanged.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Assumes the DataSet has at least one table; Tables[0] throws
            // IndexOutOfRangeException otherwise, and any later tables are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPackagesGiftMerchandise> DataTableToList(DataTable dt)
        {
            List<Model_ErpPackagesGiftMerchandise> modelList = new List<Model_ErpPackagesGiftMerchandise>();
            // The base helper does the row-to-object work; this method only narrows the type of
            // each element.
            List<object> objectList = base.GetDataTableToOblList(dt);
            // A null objectList would make foreach throw NullReferenceException; an empty one
            // leaves modelList empty.
            foreach (object row in objectList)
            {
                // A null element is added as null, while a non-null element of another type throws
                // InvalidCastException.
                modelList.Add((Model_ErpPackagesGiftMerchandise) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
