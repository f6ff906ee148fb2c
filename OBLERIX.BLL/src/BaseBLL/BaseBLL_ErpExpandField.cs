/*
 * Offers typed access to Model_ErpExpandField records through one DAL_ErpExpandField created with
 * the BLL. Writes and single lookups cast the DAL to BaseDAL_ErpExpandField, and the list query
 * casts it to BaseDataOperate. The one-argument Add, cached lookup and table-to-list conversion
 * rely on inherited BaseBllOperate code reached via the IDal override.
 */
using System.Data;
using System.Collections.Generic;
using OBLERIX.StandardInterface;
using OBLERIX.Model;
using OBLERIX.Command;
using OBLERIX.Helper;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;

namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// 代码生成器自动生成的BLL,如需要修改请在BaseBLL进行扩展 生成时间2018/8/7 14:56:57
    /// </summary>
    public class BaseBLL_ErpExpandField : BaseBllOperate
    {
        /// <summary>
        /// One DAL per BLL object, shared by every method below.
        /// </summary>
        protected readonly OBLERIX.DAL.DAL_ErpExpandField dal = new OBLERIX.DAL.DAL_ErpExpandField();
        public BaseBLL_ErpExpandField() { }
        #region 重写操作对象
        protected override IBaseDataLaye IDal
        {
            // Hands the shared dal to base-class code that works through IDal.
            get { return dal; }
        }
        #endregion
        #region 方式一：强类型处理

        /// <summary>
        /// 添加模型
        /// </summary>
        /// <param name="model">数据模型</param>
        /// <returns>true/false</returns>
        public bool Add(Model_ErpExpandField model)
        {
            // Wins overload resolution for a single-argument call, so callers reach the DAL's
            // two-argument Add only by passing a field list.
            return base.Add(model, "ID");
        }

        /// <summary>
        /// 添加模型
        /// </summary>
        /// <param name="model">数据模型</param>
        /// <param name="overlookFieldList">过滤字段列表</param>
        /// <returns>true/false</returns>
        public bool Add(Model_ErpExpandField model,string overlookFieldList="ID")
        {
            BaseDAL_ErpExpandField bll_dal = (BaseDAL_ErpExpandField)dal;
            // overlookFieldList defaults to "ID" and is otherwise forwarded untouched.
            return bll_dal.Add(model, overlookFieldList);
        }

        /// <summary>
        /// 删除模型,此方法谨慎调用,表结构未删除字段ISRemove时使用删除记录
        /// </summary>
        /// <param name="model">数据模型</param>
        /// <returns>true/false</returns>
        public bool Delete(Model_ErpExpandField model)
        {
            BaseDAL_ErpExpandField bll_dal = (BaseDAL_ErpExpandField)dal;
            // A plain forward, so the DAL's boolean is the result.
            return bll_dal.Delete(model);
        }

        /// <summary>
        /// 更新模型
        /// </summary>
        /// <param name="model">数据模型</param>
        /// <param name="filterFieldName">过滤字段名/param>
        /// <param name="operators">操作符</param>
        /// <param name="overlookFieldList">忽略字段列表<param>
        /// <returns>true/false</returns>
        public bool Update(Model_ErpExpandField model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            BaseDAL_ErpExpandField bll_dal = (BaseDAL_ErpExpandField)dal;
            // The filter field, operator and ignored list are passed through without validation,
            // and the defaults are "ID", "=" and "ID".
            return bll_dal.Update(model, filterFieldName,operators,overlookFieldList);
        }

        /// <summary>
        /// 获取数据模型
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns>model</returns>
        public   Model_ErpExpandField GetModel(int ID)
        {
            BaseDAL_ErpExpandField bll_dal = (BaseDAL_ErpExpandField)dal;
            // No null handling is added to the DAL's result.
            return bll_dal.GetModel(ID);
        }

       

        /// <summary>
        /// 数据行赋予模型
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>model</returns>
        public   Model_ErpExpandField DataRowToModel(DataRow row)
        {
            BaseDAL_ErpExpandField bll_dal = (BaseDAL_ErpExpandField)dal;
            // A conversion only, with no query made here.
            return bll_dal.DataRowToModel(row);
        }

        /// <summary>
        /// 缓存获取
        /// </summary>
        /// <param name="ID">ID</param>
        /// <returns></returns>
        public Model_ErpExpandField GetModelByCache(int ID)
        { 
            // The cast turns a null result into null and throws InvalidCastException for any other
            // type.
            return (Model_ErpExpandField)base.GetModelObjByCache(ID);
        }

        /// <summary>
        /// 返回数据列表
        /// </summary>
        /// <param name="strWhere">过滤条件语句</param>
        /// <returns></returns>
        public List<Model_ErpExpandField> GetModelList(string strWhere)
        {
            // Results are ordered by "ID asc", which cannot be changed through this method.
            DataSet ds = ((OBLERIX.DAL.BaseDataOperate)dal).GetList(strWhere, "ID asc");
            // Only Tables[0] is used, and it throws if the DataSet is empty of tables.
            return DataTableToList(ds.Tables[0]);
        }

        /// <summary>
        /// 数据表转化数据列表
        /// </summary>
        /// <param name="dt">数据表</param> 
        /// <returns>数据列表</returns>
        public List<Model_ErpExpandField> DataTableToList(DataTable dt)
        {
            List<Model_ErpExpandField> modelList = new List<Model_ErpExpandField>();
            // The inherited helper does the row mapping, and this method only narrows the element
            // type.
            List<object> modelObjList = base.GetDataTableToOblList(dt);
            foreach (object model in modelObjList)
            {
                // A wrongly typed element throws InvalidCastException and no partial list is
                // returned.
                modelList.Add((Model_ErpExpandField)model);
            }
            return modelList;
        }
        #endregion
    }
}
