/*
 * Gives callers create, delete, update, single-record and list operations over a
 * DAL_ErpOrderWorkAnPaiRecord, all typed as Model_ErpOrderWorkAnPaiRecord. Most methods forward
 * straight to that DAL. The one-argument Add, the cached lookup and the table-to-list conversion
 * instead run through BaseBllOperate, which reaches the same DAL through the IDal override.
 * Untyped objects coming back from either side are cast to the model type before they are
 * returned.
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
    /// BaseBLL_ErpOrderWorkAnPaiRecord
    /// </summary>
    public class BaseBLL_ErpOrderWorkAnPaiRecord : BaseBllOperate
    {
        protected readonly DAL_ErpOrderWorkAnPaiRecord dal = new DAL_ErpOrderWorkAnPaiRecord();
        public BaseBLL_ErpOrderWorkAnPaiRecord()
        { }

        protected override IBaseDataLaye IDal
        {
            get
            {
                // Returning the field lets base-class helpers such as GetModelObjByCache and
                // GetDataTableToOblList work against this class's own DAL.
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpOrderWorkAnPaiRecord model)
        {
            // A call with only a model binds here rather than to the next overload, because C#
            // prefers the candidate that needs no default arguments. It therefore goes through the
            // base class instead of straight to the DAL.
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpOrderWorkAnPaiRecord model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpOrderWorkAnPaiRecord model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpOrderWorkAnPaiRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpOrderWorkAnPaiRecord GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpOrderWorkAnPaiRecord GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpOrderWorkAnPaiRecord)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpOrderWorkAnPaiRecord DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpOrderWorkAnPaiRecord GetModelByCache(int ID)
        {

            return (Model_ErpOrderWorkAnPaiRecord)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpOrderWorkAnPaiRecord> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            // Only the first table of the DataSet is read, so the DAL must return at least one.
            // Rows come in the "ID asc" order requested above.
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpOrderWorkAnPaiRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderWorkAnPaiRecord> modelList = new List<Model_ErpOrderWorkAnPaiRecord>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                modelList.Add((Model_ErpOrderWorkAnPaiRecord)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
