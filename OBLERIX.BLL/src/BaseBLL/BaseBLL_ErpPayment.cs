/*
 * Exposes typed add, delete, update and lookup calls for Model_ErpPayment over one DAL_ErpPayment
 * instance. That instance is held in a readonly field and also returned through IDal for the
 * BaseBllOperate base. Most methods cast dal to BaseDAL_ErpPayment and forward their arguments
 * unchanged. Cached lookups and table conversion use inherited helpers whose object results are
 * cast back to Model_ErpPayment.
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
    ///此类用于：DAL_ErpPayment BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPayment : BaseBllOperate
    {
        /// <summary>
        /// DAL_ErpPayment 实例化类
        /// </summary>
        protected readonly DAL_ErpPayment dal = new DAL_ErpPayment();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPayment()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Returns the per-instance field, so base-class code and this class operate on one
            // shared DAL object.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPayment实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPayment model)
        {
            // Wins overload resolution for single-argument calls over the optional-parameter
            // overload, and routes to BaseBllOperate.Add with "ID" rather than to the typed DAL.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPayment实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPayment model, string overlookFieldList = "ID")
        {
            // Called only when a caller supplies overlookFieldList; the DAL's bool is returned
            // without change.
            return ((BaseDAL_ErpPayment) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">DAL_ErpPayment实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPayment model)
        {
            return ((BaseDAL_ErpPayment) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">DAL_ErpPayment实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPayment model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults pass "ID", "=" and "ID"; any caller-supplied values pass through verbatim.
            return ((BaseDAL_ErpPayment) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPayment GetModel(int ID)
        {
            return ((BaseDAL_ErpPayment) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPayment DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpPayment) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPayment GetModelByCache(int ID)
        {
            // The cast turns a null from the inherited cache call into null and throws
            // InvalidCastException for any other type.
            return (Model_ErpPayment)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPayment> GetModelList(string strWhere)
        {
            // Ordering is fixed at "ID asc"; the where text goes to GetList as given.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Reads only the first table and throws IndexOutOfRangeException if the DataSet has no
            // tables.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPayment> DataTableToList(DataTable dt)
        {
            List<Model_ErpPayment> modelList = new List<Model_ErpPayment>();
            // Row conversion happens in the base helper; the loop below only casts, keeping
            // element order.
            List<object> objectList = base.GetDataTableToOblList(dt);
            foreach (object row in objectList)
            {
                // Null elements are added as null; an element of another type throws
                // InvalidCastException.
                modelList.Add((Model_ErpPayment) row);
            }
            // A new list is built on each call, so with no rows the caller gets an empty list.
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
