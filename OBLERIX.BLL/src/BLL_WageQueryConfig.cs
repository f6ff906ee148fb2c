/*
 * Business layer for wage query configuration rows. Each method hands off to DAL_WageQueryConfig,
 * or to BaseBllOperate, which reaches the same DAL through IDal. The model-list methods cast the
 * base class's object list back to Model_WageQueryConfig.
 */
using System.Data;
using System.Collections.Generic;

using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.Helper;

namespace OBLERIX.BLL
{
    public class BLL_WageQueryConfig : BaseBllOperate
    {
        /// <summary>
        /// A single DAL instance serves this class's methods and, through IDal, the base class's.
        /// </summary>
        protected readonly DAL_WageQueryConfig dal = new DAL_WageQueryConfig();
        public BLL_WageQueryConfig()
        { }

        /// <summary>
        /// The base class's generic helpers reach this table through this property.
        /// </summary>
        protected override StandardInterface.IBaseDataLaye IDal
        {
            get { return this.dal; }
        }



        #region  BasicMethod

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_WageQueryConfig model)
        {
            // Goes through BaseBllOperate.Add via IDal.
            return base.Add(model);
        }

        ///<summary>
        ///增加一条数据
        ///</summary>
        ///<param name="model">数据模型</param>
        ///<param name="overlookFieldList">忽略的字段列表--默认为自(加)增列，多字段用"，"分割</param>
        ///<returns>成功：true，失败：false</returns>
        public bool Add(Model_WageQueryConfig model, string overlookFieldList = "ID")
        {
            // A call with only the model binds to the one-argument Add above. This overload runs
            // only when overlookFieldList is given.
            return dal.Add(model, overlookFieldList);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(Model_WageQueryConfig model)
        {
            return dal.Delete(model);
        }

        ///<summary>
        ///更新一条数据
        ///</summary>
        ///<param name="model">数据模型</param>
        ///<param name="filterFieldName">筛选列名--默认为ID（主键）</param>
        ///<param name="operators">筛选符号--默认为“=”</param>
        ///<param name="overlookFieldList">忽略的字段列表--默认为自(加)增列，多字段用"，"分割</param>
        ///<returns>成功：true，失败：false</returns>
        public bool Update(Model_WageQueryConfig model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 获得数据实体
        /// </summary>
        public Model_WageQueryConfig GetModel(long ID)
        {
            // An int argument picks the int overload below, so this one serves long values only.
            return dal.GetModel(ID);
        }

        ///<summary>
        ///获得数据实体
        ///</summary>
        public new Model_WageQueryConfig GetModel(int ID)
        {
            return dal.GetModel(ID);
        }

        ///<summary>
        ///获得数据实体
        ///</summary>
        ///<param name="filterFieldName">筛选列名--默认为ID（主键）</param>
        ///<param name="filterValue">筛选值</param>
        public new Model_WageQueryConfig GetModel(string filterFieldName, object filterValue)
        {
            // The object from GetModelObject is cast, so a result of another type throws
            // InvalidCastException.
            return (Model_WageQueryConfig)dal.GetModelObject(filterFieldName, filterValue);
        }

        ///<summary>
        ///得到一个实体对象
        ///</summary>
        public new Model_WageQueryConfig DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }

        public new Model_WageQueryConfig GetModelByCache(int ID)
        {
            // The lookup goes through the base class's cache helper with this table's IDal.
            return (Model_WageQueryConfig)GetModelObjByCache(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_WageQueryConfig> GetModelList(string strWhere)
        {
            // strWhere is used raw. Rows are ordered by ascending ID, and only the first table is
            // converted.
            DataSet ds = dal.GetList(strWhere,"ID asc");
            return DataTableToList(ds.Tables[0]);
        }

        ///<summary>
        ///将DataTabel的轩列转化为数据实体集合
        ///</summary>
        ///<param name="dt">DataTabel</param>
        ///<returns>数据实体集合</returns>
        public new List<Model_WageQueryConfig> DataTableToList(DataTable dt)
        {
            List<Model_WageQueryConfig> modelList = new List<Model_WageQueryConfig>();
            List<object> oblList = GetDataTableToOblList(dt);
            // Each element is cast, so an object of another type throws InvalidCastException.
            foreach (Model_WageQueryConfig model in oblList)
            {
                modelList.Add(model);
            }
            return modelList;
        }
        #endregion
        
        #region  ExtensionMethod

        #endregion ExtensionMethod
    }
}
