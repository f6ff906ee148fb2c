/*
 * Gives Model_ErpProductIntStorage records a typed business-layer API over one
 * DAL_ErpProductIntStorage created per instance. Through the IDal override, BaseBllOperate uses
 * that same DAL. The typed Add, Delete, Update, GetModel and DataRowToModel cast dal to
 * BaseDAL_ErpProductIntStorage and forward their arguments. The cache lookup and DataTable
 * conversion are inherited, with results cast to Model_ErpProductIntStorage. GetModelList passes
 * DAL query results through DataTableToList.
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
    ///此类用于：商品入库单 BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpProductIntStorage : BaseBllOperate
    {
        /// <summary>
        /// 商品入库单 实例化类
        /// </summary>
        protected readonly DAL_ErpProductIntStorage dal = new DAL_ErpProductIntStorage();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpProductIntStorage()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Returns the one readonly instance, so inherited code and the methods below share a
            // DAL object.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">商品入库单实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpProductIntStorage model)
        {
            // A model-only call binds to this overload rather than the optional-parameter one. It
            // goes to the inherited BaseBllOperate.Add with "ID" instead of the typed DAL Add.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">商品入库单实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpProductIntStorage model, string overlookFieldList = "ID")
        {
            // Only runs when a field list is passed; the DAL's bool is returned directly.
            return ((BaseDAL_ErpProductIntStorage) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">商品入库单实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpProductIntStorage model)
        {
            return ((BaseDAL_ErpProductIntStorage) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">商品入库单实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpProductIntStorage model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The filter field, operator and field list reach the DAL as given, defaulting to
            // "ID", "=" and "ID".
            return ((BaseDAL_ErpProductIntStorage) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpProductIntStorage GetModel(int ID)
        {
            // The ID goes to the typed DAL unchanged, and its model is returned as is.
            return ((BaseDAL_ErpProductIntStorage) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpProductIntStorage DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpProductIntStorage) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpProductIntStorage GetModelByCache(int ID)
        {
            // A null cache result casts to null, while an object of another type throws
            // InvalidCastException.
            return (Model_ErpProductIntStorage)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpProductIntStorage> GetModelList(string strWhere)
        {
            // The where text is passed through, and the order is fixed to "ID asc" for every
            // caller.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Any further tables are ignored; a DataSet with no tables makes Tables[0] throw
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpProductIntStorage> DataTableToList(DataTable dt)
        {
            List<Model_ErpProductIntStorage> modelList = new List<Model_ErpProductIntStorage>();
            // Builds the objects in the base class; the loop only adds type.
            List<object> objectList = base.GetDataTableToOblList(dt);
            // A null objectList throws NullReferenceException here, and an empty one gives back an
            // empty list.
            foreach (object row in objectList)
            {
                // The source order is kept. A non-null element of another type throws
                // InvalidCastException, and null is added as null.
                modelList.Add((Model_ErpProductIntStorage) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
