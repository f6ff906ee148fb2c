/*
 * Offers add, delete, update, single-record and list access for Model_ErpTeamMaxNameSet records by
 * delegating to a DAL_ErpTeamMaxNameSet owned by each instance. The IDal override shares that DAL
 * with BaseBllOperate, whose helpers carry out the model-only Add, the cached read and the
 * conversion of a DataTable into objects. Whatever object the DAL or the base hands back is cast
 * to Model_ErpTeamMaxNameSet here.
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
    /// BaseBLL_ErpTeamMaxNameSet
    /// </summary>
    public class BaseBLL_ErpTeamMaxNameSet : BaseBllOperate
    {
        /// <summary>
        /// Readonly and built per BLL instance. It is protected, so subclasses can reach it
        /// directly as well as through IDal.
        /// </summary>
        protected readonly DAL_ErpTeamMaxNameSet dal = new DAL_ErpTeamMaxNameSet();
        public BaseBLL_ErpTeamMaxNameSet()
        { }

        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpTeamMaxNameSet model)
        {
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpTeamMaxNameSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpTeamMaxNameSet model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpTeamMaxNameSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // Defaults make Update(model) equal to dal.Update(model, "ID", "=", "ID"). Pass other
            // values to filter on another field or with another operator.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpTeamMaxNameSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpTeamMaxNameSet GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpTeamMaxNameSet)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpTeamMaxNameSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpTeamMaxNameSet GetModelByCache(int ID)
        {

            return (Model_ErpTeamMaxNameSet)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMaxNameSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Tables[0] assumes the DAL returned at least one table. Rows arrive sorted by the "ID
            // asc" argument on the previous line.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpTeamMaxNameSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpTeamMaxNameSet> modelList = new List<Model_ErpTeamMaxNameSet>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                // Each base-produced object is cast in turn, so the list order matches the object
                // list. An empty table gives an empty list.
                modelList.Add((Model_ErpTeamMaxNameSet)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
