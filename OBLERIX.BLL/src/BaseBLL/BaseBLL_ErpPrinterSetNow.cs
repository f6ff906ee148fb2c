/*
 * Exposes Model_ErpPrinterSetNow records through typed add, delete, update, lookup and list
 * methods backed by one DAL_ErpPrinterSetNow. Writes and direct reads are passed to the DAL
 * unchanged. Cached reads and DataTable conversion rely on BaseBllOperate, which is given the same
 * DAL through IDal. Untyped results are cast back to Model_ErpPrinterSetNow.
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
    /// BaseBLL_ErpPrinterSetNow
    /// </summary>
    public class BaseBLL_ErpPrinterSetNow : BaseBllOperate
    {
        /// <summary>
        /// Created with each BLL instance and never reassigned, so the methods here and in the base
        /// class share one DAL object for the instance's lifetime.
        /// </summary>
        protected readonly DAL_ErpPrinterSetNow dal = new DAL_ErpPrinterSetNow();
        public BaseBLL_ErpPrinterSetNow()
        { }

        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpPrinterSetNow model)
        {
            return base.Add(model, "ID");
        }
        public bool Add(Model_ErpPrinterSetNow model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpPrinterSetNow model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpPrinterSetNow model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With all defaults, Update(model) becomes dal.Update(model, "ID", "=", "ID"). ID is
            // the filter field, it is compared with =, and it is also the field list passed as
            // overlooked.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpPrinterSetNow GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpPrinterSetNow GetModel(string filterFieldName, object filterValue)
        {
            return (Model_ErpPrinterSetNow)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpPrinterSetNow DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpPrinterSetNow GetModelByCache(int ID)
        {

            return (Model_ErpPrinterSetNow)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpPrinterSetNow> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpPrinterSetNow> DataTableToList(DataTable dt)
        {
            List<Model_ErpPrinterSetNow> modelList = new List<Model_ErpPrinterSetNow>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                // Casts each converted object in order. An empty table yields an empty list, and
                // an element of another type throws InvalidCastException.
                modelList.Add((Model_ErpPrinterSetNow)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
