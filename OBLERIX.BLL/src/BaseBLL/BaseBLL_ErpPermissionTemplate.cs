/*
 * Forms the business-layer entry point for Model_ErpPermissionTemplate records over a single
 * DAL_ErpPermissionTemplate. That DAL is built when the object is constructed and shared with
 * BaseBllOperate through the IDal override. The typed methods cast dal to
 * BaseDAL_ErpPermissionTemplate and forward their arguments. The cache read and DataTable
 * conversion are inherited and return objects that are cast here. GetModelList links a DAL query
 * to DataTableToList.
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
    ///此类用于：DAL_ErpPermissionTemplate BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPermissionTemplate : BaseBllOperate
    {
        /// <summary>
        /// DAL_ErpPermissionTemplate 实例化类
        /// </summary>
        protected readonly DAL_ErpPermissionTemplate dal = new DAL_ErpPermissionTemplate();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPermissionTemplate()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Returns the same readonly instance every time, so the base class and the typed
            // methods never hold separate DAL objects.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPermissionTemplate实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPermissionTemplate model)
        {
            // A call with just a model resolves to this overload, since it needs no default
            // argument. That call reaches the inherited BaseBllOperate.Add with "ID", not the
            // DAL-typed overload below.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPermissionTemplate实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPermissionTemplate model, string overlookFieldList = "ID")
        {
            // Reached only when a field list is given explicitly; the list and the resulting bool
            // pass through unchanged.
            return ((BaseDAL_ErpPermissionTemplate) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">DAL_ErpPermissionTemplate实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPermissionTemplate model)
        {
            return ((BaseDAL_ErpPermissionTemplate) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">DAL_ErpPermissionTemplate实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPermissionTemplate model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Every filter and field argument is forwarded as written; the defaults send "ID", "="
            // and "ID".
            return ((BaseDAL_ErpPermissionTemplate) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPermissionTemplate GetModel(int ID)
        {
            // Whatever the DAL returns for the ID, including no match, is returned as is.
            return ((BaseDAL_ErpPermissionTemplate) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPermissionTemplate DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpPermissionTemplate) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPermissionTemplate GetModelByCache(int ID)
        {
            // A null from the inherited cache lookup casts to null, and any non-matching type
            // throws InvalidCastException.
            return (Model_ErpPermissionTemplate)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPermissionTemplate> GetModelList(string strWhere)
        {
            // strWhere is not altered here, and the sort is always "ID asc".
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Any tables after the first are ignored; Tables[0] throws IndexOutOfRangeException if
            // the DataSet has no tables.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPermissionTemplate> DataTableToList(DataTable dt)
        {
            List<Model_ErpPermissionTemplate> modelList = new List<Model_ErpPermissionTemplate>();
            // The base helper produces the objects; this method only changes their static type.
            List<object> objectList = base.GetDataTableToOblList(dt);
            // foreach throws NullReferenceException on a null objectList and simply skips an empty
            // one.
            foreach (object row in objectList)
            {
                // Each element keeps its position. A wrong-typed element throws
                // InvalidCastException, while null is added as null.
                modelList.Add((Model_ErpPermissionTemplate) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
