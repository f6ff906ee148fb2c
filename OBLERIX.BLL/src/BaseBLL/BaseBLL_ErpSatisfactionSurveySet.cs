/*
 * Provides add, delete, update, lookup and list operations for Model_ErpSatisfactionSurveySet over
 * one DAL_ErpSatisfactionSurveySet. The direct operations cast the DAL to
 * BaseDAL_ErpSatisfactionSurveySet. Single-argument Add and GetModelByCache use inherited
 * BaseBllOperate members instead, and the IDal override hands the same DAL to that base class.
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
  public class BaseBLL_ErpSatisfactionSurveySet:BaseBllOperate {
    
    protected readonly DAL_ErpSatisfactionSurveySet dal =new DAL_ErpSatisfactionSurveySet();
    
    public  BaseBLL_ErpSatisfactionSurveySet()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    public bool Add(Model_ErpSatisfactionSurveySet model) {
      return base.Add(model,"ID" );
    }
	
	 
    /// <summary>
    /// Only reached when a second argument is written, and the DAL gets it as given.
    /// </summary>
    public bool Add(Model_ErpSatisfactionSurveySet model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpSatisfactionSurveySet)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpSatisfactionSurveySet model) {
      return ((BaseDAL_ErpSatisfactionSurveySet)dal).Delete(model);
    }
	
 
    /// <summary>
    /// Update(model) forwards "ID", "=" and "ID" as the filter field, operator and field list.
    /// </summary>
    public  bool Update(Model_ErpSatisfactionSurveySet model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpSatisfactionSurveySet)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpSatisfactionSurveySet GetModel(int ID) {
      return ((BaseDAL_ErpSatisfactionSurveySet)dal).GetModel(ID);
    }
	
    public Model_ErpSatisfactionSurveySet DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpSatisfactionSurveySet)dal).DataRowToModel(row);
    }
	
	public Model_ErpSatisfactionSurveySet GetModelByCache(int ID) {
      // Null stays null through this cast, and a result of another type throws
      // InvalidCastException.
      return (Model_ErpSatisfactionSurveySet)GetModelObjByCache(ID);
    }

    public List<Model_ErpSatisfactionSurveySet> GetModelList(string strWhere) {
      DataSet ds = dal.GetList(strWhere, "ID asc");
      // A DataSet with no tables makes Tables[0] throw.
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpSatisfactionSurveySet> DataTableToList(DataTable dt) {
      List<Model_ErpSatisfactionSurveySet> modelList = new List<Model_ErpSatisfactionSurveySet>();
      List<object> model_List= GetDataTableToOblList(dt);
      // Items are cast and added one by one in the order they are returned.
      foreach (Object model_erpSatisfactionSurveySet in model_List) {
        modelList.Add((Model_ErpSatisfactionSurveySet)model_erpSatisfactionSurveySet);
      }
      return modelList;
    }
  }
}
