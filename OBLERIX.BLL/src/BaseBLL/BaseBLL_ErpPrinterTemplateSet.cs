/*
 * Provides typed data access for Model_ErpPrinterTemplateSet on top of DAL_ErpPrinterTemplateSet
 * and the shared BaseBllOperate helpers. Calls flow from the public methods either straight into
 * the DAL or into the base class, which finds the DAL through the IDal property. The base hands
 * back plain objects, and this class casts them to the model type. List reads pass a filter string
 * down, take the first result table and convert it row by row.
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
    /// BaseBLL_ErpPrinterTemplateSet
    /// </summary>
    public class BaseBLL_ErpPrinterTemplateSet : BaseBllOperate
    {
        protected readonly DAL_ErpPrinterTemplateSet dal = new DAL_ErpPrinterTemplateSet();
        public BaseBLL_ErpPrinterTemplateSet()
        { }

        /// <summary>
        /// The base class uses this property to reach the data layer. Because it hands back the
        /// field, base and derived calls hit the same DAL.
        /// </summary>
        protected override IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
        #region  BasicMethod

        public bool Add(Model_ErpPrinterTemplateSet model)
        {
            return base.Add(model, "ID");
        }
        /// <summary>
        /// Reached only when a field list is passed explicitly, because a model-only call binds to
        /// the overload above. This path bypasses the base class.
        /// </summary>
        public bool Add(Model_ErpPrinterTemplateSet model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }

        public bool Delete(Model_ErpPrinterTemplateSet model)
        {
            return dal.Delete(model);
        }



        public bool Update(Model_ErpPrinterTemplateSet model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }


        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public Model_ErpPrinterTemplateSet GetModel(int ID)
        {
            return dal.GetModel(ID);
        }
        public Model_ErpPrinterTemplateSet GetModel(string filterFieldName, object filterValue)
        {
            // Fetches one record by any field name and value. The DAL returns it as object, so the
            // cast here supplies the type.
            return (Model_ErpPrinterTemplateSet)dal.GetModelObject(filterFieldName, filterValue);
        }
        /// <summary>
        /// 得到一个对象实体 
        /// </summary>		
        public Model_ErpPrinterTemplateSet DataRowToModel(DataRow row)
        {
            return dal.DataRowToModel(row);
        }


        public Model_ErpPrinterTemplateSet GetModelByCache(int ID)
        {

            return (Model_ErpPrinterTemplateSet)GetModelObjByCache(ID);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpPrinterTemplateSet> GetModelList(string strWhere)
        {
            DataSet ds = dal.GetList(strWhere, "ID asc");
            return DataTableToList(ds.Tables[0]);
        }
        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<Model_ErpPrinterTemplateSet> DataTableToList(DataTable dt)
        {
            List<Model_ErpPrinterTemplateSet> modelList = new List<Model_ErpPrinterTemplateSet>();
            List<Object> modelObList =GetDataTableToOblList(dt);
            foreach (var item in modelObList)
            {
                modelList.Add((Model_ErpPrinterTemplateSet)item);
            }
            return modelList;
        }



        #endregion  BasicMethod
    }
}
