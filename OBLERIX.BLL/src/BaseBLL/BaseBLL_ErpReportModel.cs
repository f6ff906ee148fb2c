/*
 * Routes Model_ErpReportModel add, delete, update and read requests to a DAL_ErpReportModel
 * instance, casting it to BaseDAL_ErpReportModel to reach the typed members. List reads fetch a
 * DataSet, take its first table and convert the rows through the inherited GetDataTableToOblList.
 */
using System;
using System.Collections.Generic;

using System.Data;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.DAL;
using OBLERIX.StandardInterface;
using OBLERIX.Model;
using Newtonsoft.Json.Linq;

namespace OBLERIX.BLL.BaseBLL {
  public class BaseBLL_ErpReportModel:BaseBllOperate {
    
    /// <summary>
    /// IDal returns this same object, so the base class and the typed methods below act on one DAL.
    /// </summary>
    protected readonly DAL_ErpReportModel dal =new DAL_ErpReportModel();
    
    public  BaseBLL_ErpReportModel()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    /// <summary>
    /// Single-argument calls land here and use the inherited Add; the two-argument overload
    /// bypasses this method.
    /// </summary>
    public bool Add(Model_ErpReportModel model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpReportModel model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpReportModel)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpReportModel model) {
      return ((BaseDAL_ErpReportModel)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpReportModel model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpReportModel)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpReportModel GetModel(int ID) {
      return ((BaseDAL_ErpReportModel)dal).GetModel(ID);
    }
	
    public Model_ErpReportModel DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpReportModel)dal).DataRowToModel(row);
    }
	
	public Model_ErpReportModel GetModelByCache(int ID) {
      return (Model_ErpReportModel)GetModelObjByCache(ID);
    }

    public List<Model_ErpReportModel> GetModelList(string strWhere) {
      DataSet ds = dal.GetList(strWhere, "ID asc");
      // Only the first table is read, and a DataSet without tables throws at this index.
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpReportModel> DataTableToList(DataTable dt) {
      List<Model_ErpReportModel> modelList = new List<Model_ErpReportModel>();
      List<object> model_List= GetDataTableToOblList(dt);
      // Items are cast one by one and keep their order.
      foreach (Object model_erpReportModel in model_List) {
        modelList.Add((Model_ErpReportModel)model_erpReportModel);
      }
      return modelList;
    }
  }
}
