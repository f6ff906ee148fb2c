/*
 * Wraps data access for Model_ErpConfigureInfo records. Each method hands its work to the DAL
 * object in dal, either through a cast to BaseDAL_ErpConfigureInfo or through BaseBllOperate
 * helpers that reach it via IDal. Add called with only a model resolves to the one-parameter
 * overload, since C# favours a candidate with no default arguments filled in, and that overload
 * goes through base.Add. Lookups that use `as` yield null when nothing of the model type comes
 * back. GetModelList fetches a DataSet and turns its first table into typed models with
 * DataTableToList.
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
    /// Erp配置表 数据层 
    /// </summary>
    public class BaseBLL_ErpConfigureInfo : BaseBllOperate
    {
        /// <summary>
        /// This object is created per BLL instance and never replaced, so IDal and the casts share
        /// it. Each cast needs DAL_ErpConfigureInfo to derive from BaseDAL_ErpConfigureInfo;
        /// otherwise `as` gives null and the call throws NullReferenceException.
        /// </summary>
        protected readonly DAL_ErpConfigureInfo dal = new DAL_ErpConfigureInfo();
        public BaseBLL_ErpConfigureInfo() { }

        /// <summary>
        /// Base-class helpers such as GetModelObjByCache and GetDataTableToOblList reach the DAL
        /// only through this property.
        /// </summary>
        protected override OBLERIX.StandardInterface.IBaseDataLaye IDal { get { return dal; } }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpConfigureInfo model) { return base.Add(model, "ID"); }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpConfigureInfo model, string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpConfigureInfo).Add(model, overlookFieldList); }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_ErpConfigureInfo model) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpConfigureInfo).Delete(model); }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(Model_ErpConfigureInfo model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID") { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpConfigureInfo).Update(model, filterFieldName, operators, overlookFieldList); }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpConfigureInfo GetModel(int ID) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpConfigureInfo).GetModel(ID); }

        /// <summary>
        /// 代码生成器产生，查询行数据转为模型对像
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>对象实体</returns>
        public Model_ErpConfigureInfo DataRowToModel(System.Data.DataRow row) { return (dal as OBLERIX.DAL.BaseDAL.BaseDAL_ErpConfigureInfo).DataRowToModel(row); }

        /// <summary>
        /// 得到一个对象实体，从缓存中
        /// </summary>
        public Model_ErpConfigureInfo GetModelByCache(int ID) { return GetModelObjByCache(ID) as Model_ErpConfigureInfo; }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpConfigureInfo> GetModelList(string strWhere)
        {
            // Rows come back sorted by ID ascending, and strWhere goes to the DAL as given.
            var ds = dal.GetList(strWhere, "ID asc");
            // A DataSet without tables makes Tables[0] throw IndexOutOfRangeException.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 代码生成器产生，DataTable转为模型集合
        /// </summary>
        /// <param name="dt">DataTable数据源</param>
        /// <returns>对象实体集合</returns>
        public List<Model_ErpConfigureInfo> DataTableToList(System.Data.DataTable dt)
        {
            var modelList = new List<Model_ErpConfigureInfo>();
            // The base helper builds untyped items from dt. The loop keeps their order, so items
            // A, B, C give a list A, B, C.
            var list = GetDataTableToOblList(dt);
            // The cast is hard rather than `as`, so a foreign type throws InvalidCastException
            // while a null item is kept as null.
            foreach (var item in list)
                modelList.Add((Model_ErpConfigureInfo)item);
            // No items produce an empty list rather than null.
            return modelList;
        }
    }
}
