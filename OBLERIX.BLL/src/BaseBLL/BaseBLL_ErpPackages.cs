/*
 * Wraps the package-table data-access object in a business-layer class. Each public method makes
 * one call, either to that object or to an inherited BaseBllOperate helper, and casts the result
 * to Model_ErpPackages. One readonly dal is created per BLL instance and is also returned by the
 * IDal override, so base-class code and these typed methods share that one object. Lists come from
 * GetModelList, which fetches a DataSet and hands its first table to DataTableToList.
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
    ///此类用于：系统套餐表 BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPackages : BaseBllOperate
    {
        /// <summary>
        /// 系统套餐表数据操作层 实例化类
        /// </summary>
        protected readonly DAL_ErpPackages dal = new DAL_ErpPackages();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPackages()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Returns the field created with this object rather than a new instance, so every
            // base-class use of IDal sees the same dal as the methods below.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">系统套餐表实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPackages model)
        {
            // A call passing only a model binds here rather than to the next overload, because C#
            // prefers the candidate that needs no default argument. That call goes to the
            // inherited BaseBllOperate.Add, not to the typed DAL Add.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">系统套餐表实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPackages model, string overlookFieldList = "ID")
        {
            // Forwards the model and field list unchanged through the BaseDAL_ErpPackages type;
            // the bool returned is that Add's result.
            return ((BaseDAL_ErpPackages) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">系统套餐表实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPackages model)
        {
            return ((BaseDAL_ErpPackages) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">系统套餐表实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPackages model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With the defaults, the call carries "ID" as filter field, "=" as operator and "ID"
            // as the field list.
            return ((BaseDAL_ErpPackages) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPackages GetModel(int ID)
        {
            return ((BaseDAL_ErpPackages) dal).GetModel(ID);
        }
        /// <summary>
        /// 获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPackages GetModel(string filterFieldName, object filterValue)
        {
            // Unlike the other lookups, this one calls GetModelObject on dal with no cast. A null
            // result stays null; an object of another type throws InvalidCastException.
            return (Model_ErpPackages)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPackages DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpPackages) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPackages GetModelByCache(int ID)
        {
            // A null from the inherited cache lookup passes through the cast as null.
            return (Model_ErpPackages)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPackages> GetModelList(string strWhere)
        {
            // strWhere is passed as given, with the fixed order text "ID asc", so callers cannot
            // choose another sort here.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is read; Tables[0] throws IndexOutOfRangeException when the
            // DataSet holds none.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPackages> DataTableToList(DataTable dt)
        {
            List<Model_ErpPackages> modelList = new List<Model_ErpPackages>();
            List<object> objectList = base.GetDataTableToOblList(dt);
            foreach (object row in objectList)
            {
                // Each element must be a Model_ErpPackages or the cast throws
                // InvalidCastException. Elements keep the order that GetDataTableToOblList gave
                // them.
                modelList.Add((Model_ErpPackages) row);
            }
            // An empty objectList yields an empty list, never null.
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
