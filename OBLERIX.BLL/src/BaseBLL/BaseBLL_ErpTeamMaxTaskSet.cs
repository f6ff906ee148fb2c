/*
 * Turns calls on Model_ErpTeamMaxTaskSet objects into DAL_ErpTeamMaxTaskSet operations, and turns
 * the DAL's untyped results back into that model type. The direct paths (two-argument Add, Delete,
 * Update, GetModel and DataRowToModel) go to the DAL field. The model-only Add, the cached read
 * and DataTable conversion pass through BaseBllOperate, which uses the same DAL via IDal.
 * GetModelList chains a DAL query into DataTableToList.
 */
using System;
using System.Collections.Generic;
using System.Data;
using OBLERIX.Command;
using OBLERIX.Model;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.StandardInterface;
using OBLERIX.Helper;

namespace OBLERIX.BLL.BaseBLL
{
    /// <summary>
    /// BaseBLL_ErpTeamMaxTaskSet
    /// </summary>
    public class BaseBLL_ErpTeamMaxTaskSet : BaseBllOperate
    {
        protected readonly DAL_ErpTeamMaxTaskSet dal = new DAL_ErpTeamMaxTaskSet();
        public BaseBLL_ErpTeamMaxTaskSet()
        { }

        protected override IBaseDataLaye IDal
        {
            get
            {
                // Returning the existing field instead of a new DAL keeps base-class operations on
                // the object this class also calls directly.
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpTeamMaxTaskSet model)
        {
            // C# binds Add(model) to this overload rather than the one below with a default, since
            // candidates needing no default arguments win. Model-only inserts therefore use the
            // base path with "ID" overlooked.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpTeamMaxTaskSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpTeamMaxTaskSet model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpTeamMaxTaskSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpTeamMaxTaskSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpTeamMaxTaskSet GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpTeamMaxTaskSet)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpTeamMaxTaskSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpTeamMaxTaskSet GetModelByCache(int ID)
        {

            return (Model_ErpTeamMaxTaskSet)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMaxTaskSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMaxTaskSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpTeamMaxTaskSet> modelList = new List<Model_ErpTeamMaxTaskSet>();
            // The base class turns every row into an object. The loop below only narrows each one
            // to the model type.
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                modelList.Add((Model_ErpTeamMaxTaskSet)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
