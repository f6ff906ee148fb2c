/*
 * Connects callers to the DAL_ErpTeamActiveSet data layer with methods that accept and return
 * Model_ErpTeamActiveSet instead of untyped objects. Inserts, deletes, updates and direct lookups
 * go to the DAL. The base class BaseBllOperate serves the cached lookup, the model-only Add and
 * the DataTable-to-object conversion, using the DAL returned by IDal. Results from the base are
 * cast before they are returned.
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
    /// BaseBLL_ErpTeamActiveSet
    /// </summary>
    public class BaseBLL_ErpTeamActiveSet : BaseBllOperate
    {
        protected readonly DAL_ErpTeamActiveSet dal = new DAL_ErpTeamActiveSet();
        public BaseBLL_ErpTeamActiveSet()
        { }

        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpTeamActiveSet model)
        {
            // The one-argument Add delegates to the base implementation with "ID" as the
            // overlooked field list. Add(model, list) below goes directly to the DAL instead.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpTeamActiveSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpTeamActiveSet model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpTeamActiveSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpTeamActiveSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpTeamActiveSet GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpTeamActiveSet)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpTeamActiveSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpTeamActiveSet GetModelByCache(int ID)
        {

            // The cache lookup itself lives in the base class and works through IDal. This method
            // only casts the object it returns.
            return (Model_ErpTeamActiveSet)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamActiveSet> GetModelList(string strWhere)
        {
            // The filter string goes to the DAL unchanged, together with the fixed sort "ID asc".
            // The next line uses only Tables[0] of the result.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamActiveSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpTeamActiveSet> modelList = new List<Model_ErpTeamActiveSet>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                modelList.Add((Model_ErpTeamActiveSet)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
