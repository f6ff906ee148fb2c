/*
 * Forms the business layer for Model_ErpSatisfactionReturningMattersSet over one
 * DAL_ErpSatisfactionReturningMattersSet object. Add with a field list, Delete, Update, GetModel
 * and DataRowToModel pass straight to the DAL. Add with one argument and GetModelByCache go
 * through inherited BaseBllOperate members, and IDal returns the same DAL to that base class. List
 * reads take the first table from GetList and convert it into typed models.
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
  public class BaseBLL_ErpSatisfactionReturningMattersSet:BaseBllOperate {
    
    protected readonly DAL_ErpSatisfactionReturningMattersSet dal =new DAL_ErpSatisfactionReturningMattersSet();
    
    public  BaseBLL_ErpSatisfactionReturningMattersSet()
    {}
    
    /// <summary>
    /// The base class gets the same object that the typed methods below use.
    /// </summary>
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    public bool Add(Model_ErpSatisfactionReturningMattersSet model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpSatisfactionReturningMattersSet model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpSatisfactionReturningMattersSet)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpSatisfactionReturningMattersSet model) {
      return ((BaseDAL_ErpSatisfactionReturningMattersSet)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpSatisfactionReturningMattersSet model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      // Defaults are passed through as given, so a bare Update(model) uses "ID", "=" and "ID".
      return ((BaseDAL_ErpSatisfactionReturningMattersSet)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpSatisfactionReturningMattersSet GetModel(int ID) {
      return ((BaseDAL_ErpSatisfactionReturningMattersSet)dal).GetModel(ID);
    }
	
    public Model_ErpSatisfactionReturningMattersSet DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpSatisfactionReturningMattersSet)dal).DataRowToModel(row);
    }
	
	public Model_ErpSatisfactionReturningMattersSet GetModelByCache(int ID) {
      // A null lookup result stays null, and any other type fails the cast.
      return (Model_ErpSatisfactionReturningMattersSet)GetModelObjByCache(ID);
    }

    public List<Model_ErpSatisfactionReturningMattersSet> GetModelList(string strWhere) {
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpSatisfactionReturningMattersSet> DataTableToList(DataTable dt) {
      List<Model_ErpSatisfactionReturningMattersSet> modelList = new List<Model_ErpSatisfactionReturningMattersSet>();
      List<object> model_List= GetDataTableToOblList(dt);
      // Items keep the order in which the inherited converter returns them.
      foreach (Object model_erpSatisfactionReturningMattersSet in model_List) {
        modelList.Add((Model_ErpSatisfactionReturningMattersSet)model_erpSatisfactionReturningMattersSet);
      }
      return modelList;
    }
  }
}
