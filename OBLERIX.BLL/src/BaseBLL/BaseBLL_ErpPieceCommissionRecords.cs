/*
 * Provides typed data operations for Model_ErpPieceCommissionRecords backed by one
 * DAL_ErpPieceCommissionRecords held in a readonly field. The same object is returned through
 * IDal, so BaseBllOperate works against it too. Add with a field list, Delete, Update, GetModel
 * and DataRowToModel cast dal to BaseDAL_ErpPieceCommissionRecords and forward their arguments.
 * GetModelByCache and DataTableToList rely on inherited helpers and cast their results.
 * GetModelList queries the DAL and feeds the first table to DataTableToList.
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
    ///此类用于：DAL_ErpPieceCommissionRecords BaseBLL操作类
    ///</summary>

    public class BaseBLL_ErpPieceCommissionRecords : BaseBllOperate
    {
        /// <summary>
        /// DAL_ErpPieceCommissionRecords 实例化类
        /// </summary>
        protected readonly DAL_ErpPieceCommissionRecords dal = new DAL_ErpPieceCommissionRecords();

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseBLL_ErpPieceCommissionRecords()
        { }
        #region BaseMethod

        //必须由子类实现
        protected override IBaseDataLaye IDal
        {
            // Hands the base class the field set at construction, so there is exactly one DAL
            // object per BLL instance.
            get { return dal; }
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPieceCommissionRecords实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPieceCommissionRecords model)
        {
            // Single-argument calls bind here rather than to the optional-parameter overload. This
            // path uses the inherited BaseBllOperate.Add with "ID", while the two-argument form
            // goes directly to the typed DAL.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="model">DAL_ErpPieceCommissionRecords实例</param>
        /// <returns></returns>
        public bool Add(Model_ErpPieceCommissionRecords model, string overlookFieldList = "ID")
        {
            // The field list is passed as given, and the DAL's bool becomes the return value.
            return ((BaseDAL_ErpPieceCommissionRecords) dal).Add(model, overlookFieldList);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="model">DAL_ErpPieceCommissionRecords实例</param>
        /// <returns></returns>
        public bool Delete(Model_ErpPieceCommissionRecords model)
        {
            return ((BaseDAL_ErpPieceCommissionRecords) dal).Delete(model);
        }
        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="model">DAL_ErpPieceCommissionRecords实例</param>
        /// <param name="filterFieldName">过滤字段</param>
        /// <param name="operators">过滤符号</param>
        /// <param name="overlookFieldList">忽略字</param>
        /// <returns></returns>
        public bool Update(Model_ErpPieceCommissionRecords model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With no extra arguments, the DAL receives "ID" as filter field, "=" as operator and
            // "ID" as the field list.
            return ((BaseDAL_ErpPieceCommissionRecords) dal).Update(model, filterFieldName, operators, overlookFieldList);
        }

        /// <summary>
        /// 获取数据库实体类
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public Model_ErpPieceCommissionRecords GetModel(int ID)
        {
            // The ID passes straight through, and the DAL's model comes back without change.
            return ((BaseDAL_ErpPieceCommissionRecords) dal).GetModel(ID);
        }
        /// <summary>
        /// 重basedataset.tables[0].rows[0]对象获取数据库实体类
        /// </summary>

        /// <returns></returns>
        public Model_ErpPieceCommissionRecords DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpPieceCommissionRecords) dal).DataRowToModel(row);
        }
        /// <summary>
        /// 通过缓存从数据库获取Model
        /// </summary>
        /// <param name="ID">过滤条件的字段值</param>
        public Model_ErpPieceCommissionRecords GetModelByCache(int ID)
        {
            // GetModelObjByCache comes from the base class. Its null result casts to null, while a
            // different type throws InvalidCastException.
            return (Model_ErpPieceCommissionRecords)GetModelObjByCache(ID);
        }
        /// <summary>
        /// 通过条件获取列表
        /// </summary>
        /// <param name="strWhere">查询条件</param>
        /// <returns></returns>
        public List<Model_ErpPieceCommissionRecords> GetModelList(string strWhere)
        {
            // Every list is requested with the same "ID asc" order text; strWhere is forwarded
            // verbatim.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Requires the DataSet to contain a table, since Tables[0] throws
            // IndexOutOfRangeException when there is none.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// DataTableToList 转换
        /// </summary>
        /// <param name="dt">DataTable</param>
        /// <returns></returns>

        public List<Model_ErpPieceCommissionRecords> DataTableToList(DataTable dt)
        {
            List<Model_ErpPieceCommissionRecords> modelList = new List<Model_ErpPieceCommissionRecords>();
            // Object creation from rows is left to the base helper; the loop only casts.
            List<object> objectList = base.GetDataTableToOblList(dt);
            // An empty objectList leaves the result empty; a null one makes foreach throw
            // NullReferenceException.
            foreach (object row in objectList)
            {
                // Order is preserved. Each non-null element must be a
                // Model_ErpPieceCommissionRecords or the cast throws InvalidCastException.
                modelList.Add((Model_ErpPieceCommissionRecords) row);
            }
            return modelList;
        }
        #endregion
        #region ExtensionMethod

        #endregion

    }
}
