/*
 * Maps Model_ErpTeamMinTaskSet operations onto a DAL_ErpTeamMinTaskSet instance held in a readonly
 * field. There are two paths. Most calls are forwarded directly to the DAL. The model-only Add,
 * the cache lookup and DataTable conversion take the BaseBllOperate route, where the base reaches
 * the DAL through IDal. Both paths return untyped objects in places, and these are cast back to
 * the model type.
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
    /// BaseBLL_ErpTeamMinTaskSet
    /// </summary>
    public class BaseBLL_ErpTeamMinTaskSet : BaseBllOperate
    {
        protected readonly DAL_ErpTeamMinTaskSet dal = new DAL_ErpTeamMinTaskSet();
        public BaseBLL_ErpTeamMinTaskSet()
        { }

        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpTeamMinTaskSet model)
        {
            // Model-only inserts land here, because overload resolution prefers this exact match
            // over the defaulted overload. They use the base Add with "ID" overlooked.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpTeamMinTaskSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpTeamMinTaskSet model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpTeamMinTaskSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpTeamMinTaskSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpTeamMinTaskSet GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpTeamMinTaskSet)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpTeamMinTaskSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpTeamMinTaskSet GetModelByCache(int ID)
        {

            // Cached reads are handled by the base class via IDal; only the cast to the model type
            // happens here.
            return (Model_ErpTeamMinTaskSet)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMinTaskSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMinTaskSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpTeamMinTaskSet> modelList = new List<Model_ErpTeamMinTaskSet>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            // Iterates in the order the base produced. An empty table leaves the list empty, and
            // any element of another type throws InvalidCastException.
            foreach (var item in modelObList)
            {
                modelList.Add((Model_ErpTeamMinTaskSet)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
