/*
 * Gives Model_ErpTeamPersonSet records typed insert, delete, update, lookup and list methods over
 * a DAL_ErpTeamPersonSet. Most methods use that DAL object directly. BaseBllOperate reaches the
 * same object through the IDal override for the model-only Add, cached reads and row-to-object
 * conversion. GetModelList queries the DAL with a filter string and then hands the first table to
 * DataTableToList.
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
    /// BaseBLL_ErpTeamPersonSet
    /// </summary>
    public class BaseBLL_ErpTeamPersonSet : BaseBllOperate
    {
        /// <summary>
        /// One DAL per BLL instance, never reassigned. The IDal override hands this object to the
        /// base class so both layers share it.
        /// </summary>
        protected readonly DAL_ErpTeamPersonSet dal = new DAL_ErpTeamPersonSet();
        public BaseBLL_ErpTeamPersonSet()
        { }

        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpTeamPersonSet model)
        {
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpTeamPersonSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpTeamPersonSet model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpTeamPersonSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // All defaults give dal.Update(model, "ID", "=", "ID"): filter field ID, operator =,
            // and ID in the overlook list.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpTeamPersonSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpTeamPersonSet GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpTeamPersonSet)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpTeamPersonSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpTeamPersonSet GetModelByCache(int ID)
        {

            return (Model_ErpTeamPersonSet)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamPersonSet> GetModelList(string strWhere)
        {
            // The filter text is forwarded unchanged with the fixed sort "ID asc". The next line
            // reads only the first table, so at least one must come back.
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamPersonSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpTeamPersonSet> modelList = new List<Model_ErpTeamPersonSet>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                modelList.Add((Model_ErpTeamPersonSet)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
