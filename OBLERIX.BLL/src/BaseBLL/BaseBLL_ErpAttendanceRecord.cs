/*
 * Business-layer access to the ErpAttendanceRecord data. Each method passes its arguments to one
 * data-access object and returns that object's result, casting untyped results to
 * Model_ErpAttendanceRecord. The object sits in the dal field and is also handed to the
 * BaseBllOperate base through the IDal override, so base-class calls and the typed methods reach
 * the same instance. List reads run GetModelList, which fetches a DataSet ordered by ID and passes
 * its first table to DataTableToList for conversion. Constructing the class creates the
 * data-access object, so no setup call is needed first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using OBLERIX.StandardInterface;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;

namespace OBLERIX.BLL.BaseBLL
{
    public class BaseBLL_ErpAttendanceRecord : BaseBllOperate
    {
        #region 构造函数 : BaseBLL_ErpAttendanceRecord()
        public BaseBLL_ErpAttendanceRecord() { }
        #endregion
        /// <summary>
        /// Readonly, so it is created with the instance and never replaced. Methods cast it to
        /// BaseDAL_ErpAttendanceRecord for typed members, or to BaseDataOperate for the shared list
        /// and lookup members.
        /// </summary>
        protected readonly DAL_ErpAttendanceRecord dal = new DAL_ErpAttendanceRecord();
        protected override IBaseDataLaye IDal
        {
            // Returns the field rather than a new object, so base-class operations use the same
            // data-access instance as the methods below.
            get { return this.dal; }
        }
        #region 添加数据 : bool Add(Model_ErpAttendanceRecord model, string overlookFieldList = "ID")
        /// <summary>
        /// 添加数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Add(Model_ErpAttendanceRecord model)
        {
            // A call with only a model binds here, not to the two-parameter overload, because C#
            // prefers the candidate that needs no defaulted arguments. It goes through
            // BaseBllOperate.Add with ID as the field to leave out.
            return base.Add(model, "ID");
        }
        /// <summary>
        /// <see cref="OBLERIX.DAL.BaseDAL.BaseDAL_ErpAttendanceRecord.Add(Model_ErpAttendanceRecord,string)"/>
        /// </summary>
        public bool Add(Model_ErpAttendanceRecord model, string overlookFieldList = "ID")
        {
            // Reached only when a field list is passed explicitly, as in Add(m, "ID"). It calls
            // the typed DAL Add directly instead of the base-class Add.
            return ((BaseDAL_ErpAttendanceRecord)this.dal).Add(model, overlookFieldList);
        }
        #endregion
        #region 删除数据 : bool Delete(Model_ErpAttendanceRecord model)
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Delete(Model_ErpAttendanceRecord model)
        {
            return ((BaseDAL_ErpAttendanceRecord)this.dal).Delete(model);
        }
        #endregion
        #region 更新数据 : bool Update(Model_ErpAttendanceRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="model">数据实体</param>
        /// <param name="filterFieldName">过滤条件字段名</param>
        /// <param name="operators">运算符 = <![CDATA[>]]>  匹配</param>
        /// <param name="overlookFieldList">忽略字段列表</param>
        /// <returns>true:成功, false:失败</returns>
        public bool Update(Model_ErpAttendanceRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With every default, the DAL receives "ID", "=" and "ID": the row is matched on ID by
            // equality, and ID is in the ignored list.
            return ((BaseDAL_ErpAttendanceRecord)this.dal).Update(model, filterFieldName, operators, overlookFieldList);
        }
        #endregion
        #region 获取 Model_ErpAttendanceRecord 实体对象 : Model_ErpAttendanceRecord GetModel(int ID)
        /// <summary>
        /// 获取 Model_ErpAttendanceRecord 实体对象
        /// </summary>
        /// <param name="ID">指定ID</param>
        /// <returns>Model_ErpAttendanceRecord 实体对象</returns>
        public Model_ErpAttendanceRecord GetModel(int ID)
        {
            // Nothing is checked here, so for an unknown ID the caller gets whatever the DAL
            // returns.
            return ((BaseDAL_ErpAttendanceRecord)this.dal).GetModel(ID);
        }
        #endregion
        #region 将DataRow转换为实体类对象 : Model_ErpAttendanceRecord DataRowToModel(DataRow row)
        /// <summary>
        /// 将DataRow转换为实体类对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model_ErpAttendanceRecord 实体对象</returns>
        public Model_ErpAttendanceRecord DataRowToModel(DataRow row)
        {
            return ((BaseDAL_ErpAttendanceRecord)this.dal).DataRowToModel(row);
        }
        #endregion
        #region 从Cache缓存中取 Model_ErpAttendanceRecord 实体对象 : Model_ErpAttendanceRecord GetModelByCache(int ID)
        /// <summary>
        /// 从Cache缓存中取 Model_ErpAttendanceRecord 实体对象
        /// </summary>
        /// <returns>Model_ErpAttendanceRecord 实体对象</returns>
        public Model_ErpAttendanceRecord GetModelByCache(int ID)
        {
            // The base returns an object. The cast leaves null as null and throws
            // InvalidCastException if the cached item has another type.
            return (Model_ErpAttendanceRecord)base.GetModelObjByCache(ID);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpAttendanceRecord> GetModelList(string strWhere)
        public List<Model_ErpAttendanceRecord> GetModelList(string strWhere)
        {
            // strWhere reaches GetList unchanged as the filter text, and "ID asc" asks for
            // ascending ID order, so IDs 9, 2 and 5 come back as 2, 5, 9.
            DataSet ds = ((BaseDataOperate)this.dal).GetList(strWhere, "ID asc");
            // Only the first table of the DataSet is converted; any later tables are ignored.
            return DataTableToList(ds.Tables[0]);
        }
        #endregion
        #region 获得数据列表 : List<Model_ErpAttendanceRecord> DataTableToList(DataTable dt)
        public List<Model_ErpAttendanceRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpAttendanceRecord> modelList = new List<Model_ErpAttendanceRecord>();
            // The base result is untyped, and this cast throws InvalidCastException unless it is a
            // List<Object>.
            List<Object> modelObjList = ((List<Object>)base.GetDataTableToOblList(dt));
            foreach (Object model in modelObjList)
            {
                // Each element is cast in place, so three objects become a three-item list in the
                // same order. An element of another type throws InvalidCastException.
                modelList.Add((Model_ErpAttendanceRecord)model);
            }
            return modelList;
        }
        #endregion
    }
}
