/*
 * Supplies typed Model_ErpTeamMinNameSet operations by wrapping a DAL_ErpTeamMinNameSet created
 * for each instance. Add, Delete, Update and the lookups forward their arguments to the DAL. The
 * exceptions are a model-only Add, cache reads and table conversion, which are delegated to
 * BaseBllOperate; it gets the same DAL from the IDal override. Casts here restore the model type
 * on objects returned as plain object.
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
    /// BaseBLL_ErpTeamMinNameSet
    /// </summary>
    public class BaseBLL_ErpTeamMinNameSet : BaseBllOperate
    {
        protected readonly DAL_ErpTeamMinNameSet dal = new DAL_ErpTeamMinNameSet();
        public BaseBLL_ErpTeamMinNameSet()
        { }

        /// <summary>
        /// Overrides the base's data-layer accessor so the base class operates on the DAL held in
        /// the field above.
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpTeamMinNameSet model)
        {
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpTeamMinNameSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpTeamMinNameSet model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpTeamMinNameSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With defaults, Update(model) becomes dal.Update(model, "ID", "=", "ID"), filtering
            // on ID with =. Callers may pass another field name, operator or overlook list.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpTeamMinNameSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpTeamMinNameSet GetModel(string filterFieldName, object filterValue)
        {
            // Looks up a record by an arbitrary field name and value. The DAL returns object,
            // which is cast to the model type.
            return (Model_ErpTeamMinNameSet)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpTeamMinNameSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpTeamMinNameSet GetModelByCache(int ID)
        {

            return (Model_ErpTeamMinNameSet)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMinNameSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Needs the DAL to return at least one table, because only Tables[0] is converted.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMinNameSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpTeamMinNameSet> modelList = new List<Model_ErpTeamMinNameSet>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                modelList.Add((Model_ErpTeamMinNameSet)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
