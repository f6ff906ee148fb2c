/*
 * Wraps data access for Model_ErpCompanyInfo records. Every public method forwards to the one DAL
 * object in dal: directly, through a cast to BaseDAL_ErpCompanyInfo, or through BaseBllOperate
 * helpers that reach the same object via IDal. A call to Add with only a model binds to the
 * one-parameter overload, because C# prefers a candidate that needs no default argument, so it
 * runs base.Add instead of the cast. Lookups that use `as` return null when the result is not a
 * Model_ErpCompanyInfo. Reads of many rows go from GetModelList to GetList to DataTableToList.
 */
using System.Collections.Generic;
using System.Data;
using OBLERIX.Command;
using OBLERIX.DAL;
using OBLERIX.Helper;
using OBLERIX.Model;

namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// Erp公司表 数据层 
    /// </summary>
    public class BaseBLL_ErpCompanyInfo : BaseBllOperate
    {
        /// <summary>
        /// Each instance builds its own DAL object, and readonly keeps IDal and every cast pointing
        /// at it for the instance's life. The `as` casts need DAL_ErpCompanyInfo to derive from
        /// BaseDAL_ErpCompanyInfo; if it does not, they yield null and the call throws
        /// NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpCompanyInfo dal = new DAL_ErpCompanyInfo();
        public BaseBLL_ErpCompanyInfo() { }

        /// <summary>
        /// Gives the base class the same object as dal, so base.Add, GetModelObjByCache and
        /// GetDataTableToOblList use this instance's DAL.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpCompanyInfo model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpCompanyInfo model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCompanyInfo).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpCompanyInfo model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCompanyInfo).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpCompanyInfo model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCompanyInfo).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCompanyInfo GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCompanyInfo).GetModel(ID); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpCompanyInfo GetModel(string filterFieldName, object filterValue) { return dal.GetModelObject(filterFieldName, filterValue) as Model_ErpCompanyInfo; }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpCompanyInfo DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpCompanyInfo).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpCompanyInfo GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpCompanyInfo; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpCompanyInfo> GetModelList(string strWhere)
        {
            // The order is fixed to "ID asc", and strWhere is passed on unchanged.
            var ds = dal.GetList(strWhere, "ID asc");
            // Only the first table is read. If the DataSet has no tables, Tables[0] throws
            // IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpCompanyInfo> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpCompanyInfo>();
            // The base helper returns untyped items built from dt, and the loop below types them
            // while keeping their order. For example, three items become a three-element list in
            // the same order.
            var list = GetDataTableToOblList(dt);
            // The hard cast throws InvalidCastException on an item of another type instead of
            // skipping it. A null item is added as null.
            foreach (var item in list)
                modelList.Add((Model_ErpCompanyInfo)item);
            // An empty base result gives an empty list, not null.
            return modelList;
        }
    }
}
