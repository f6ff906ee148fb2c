/*
 * Wraps DAL_ErpSatisfactionSurvey so callers work with Model_ErpSatisfactionSurvey objects.
 * Writes, ID lookups and row conversion go to the DAL through a BaseDAL_ErpSatisfactionSurvey
 * cast, while lookups by another field use the DAL's GetModelObject directly. Lists are read as a
 * DataSet and converted through the inherited GetDataTableToOblList. The IDal override gives the
 * base class the same DAL.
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
  public class BaseBLL_ErpSatisfactionSurvey:BaseBllOperate {
    
    protected readonly DAL_ErpSatisfactionSurvey dal =new DAL_ErpSatisfactionSurvey();
    
    public  BaseBLL_ErpSatisfactionSurvey()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    /// <summary>
    /// Calls with just a model bind here, not to the overload with an optional parameter, and use
    /// the inherited Add.
    /// </summary>
    public bool Add(Model_ErpSatisfactionSurvey model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpSatisfactionSurvey model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpSatisfactionSurvey)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpSatisfactionSurvey model) {
      return ((BaseDAL_ErpSatisfactionSurvey)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpSatisfactionSurvey model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpSatisfactionSurvey)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpSatisfactionSurvey GetModel(int ID) {
      return ((BaseDAL_ErpSatisfactionSurvey)dal).GetModel(ID);
    }
	
    public Model_ErpSatisfactionSurvey GetModel(string filterFieldName,object filterValue) {
      // The field name and value go to GetModelObject unchanged. Its object result is cast, so
      // null stays null and another type throws.
      return (Model_ErpSatisfactionSurvey)dal.GetModelObject(filterFieldName,filterValue);
    }	
	
    public Model_ErpSatisfactionSurvey DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpSatisfactionSurvey)dal).DataRowToModel(row);
    }
	
	public Model_ErpSatisfactionSurvey GetModelByCache(int ID) {
      return (Model_ErpSatisfactionSurvey)GetModelObjByCache(ID);
    }

    public List<Model_ErpSatisfactionSurvey> GetModelList(string strWhere) {
      // Only the first table of the result is converted.
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpSatisfactionSurvey> DataTableToList(DataTable dt) {
      List<Model_ErpSatisfactionSurvey> modelList = new List<Model_ErpSatisfactionSurvey>();
      List<object> model_List= GetDataTableToOblList(dt);
      foreach (Object model_erpSatisfactionSurvey in model_List) {
        modelList.Add((Model_ErpSatisfactionSurvey)model_erpSatisfactionSurvey);
      }
      return modelList;
    }
  }
}
