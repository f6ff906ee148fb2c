/*
 * Provides the Model_ErpSatisfactionRatingSet business operations by delegating to a single
 * DAL_ErpSatisfactionRatingSet. Typed writes and reads reach it through a
 * BaseDAL_ErpSatisfactionRatingSet cast, and the IDal override returns it to the BaseBllOperate
 * base class. Lists come from the DAL's GetList DataSet and are converted row by row into models.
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
  public class BaseBLL_ErpSatisfactionRatingSet:BaseBllOperate {
    
    /// <summary>
    /// Each BLL instance owns its own DAL object, created when the BLL is constructed.
    /// </summary>
    protected readonly DAL_ErpSatisfactionRatingSet dal =new DAL_ErpSatisfactionRatingSet();
    
    public  BaseBLL_ErpSatisfactionRatingSet()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    /// <summary>
    /// The one-argument form calls the inherited Add with "ID", rather than the DAL overload below.
    /// </summary>
    public bool Add(Model_ErpSatisfactionRatingSet model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpSatisfactionRatingSet model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpSatisfactionRatingSet)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpSatisfactionRatingSet model) {
      return ((BaseDAL_ErpSatisfactionRatingSet)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpSatisfactionRatingSet model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      // Update(model) sends "ID", "=" and "ID" to the DAL.
      return ((BaseDAL_ErpSatisfactionRatingSet)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpSatisfactionRatingSet GetModel(int ID) {
      return ((BaseDAL_ErpSatisfactionRatingSet)dal).GetModel(ID);
    }
	
    public Model_ErpSatisfactionRatingSet DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpSatisfactionRatingSet)dal).DataRowToModel(row);
    }
	
	public Model_ErpSatisfactionRatingSet GetModelByCache(int ID) {
      return (Model_ErpSatisfactionRatingSet)GetModelObjByCache(ID);
    }

    public List<Model_ErpSatisfactionRatingSet> GetModelList(string strWhere) {
      // strWhere goes to the DAL unchanged, and only Tables[0] of the result is used.
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpSatisfactionRatingSet> DataTableToList(DataTable dt) {
      List<Model_ErpSatisfactionRatingSet> modelList = new List<Model_ErpSatisfactionRatingSet>();
      List<object> model_List= GetDataTableToOblList(dt);
      foreach (Object model_erpSatisfactionRatingSet in model_List) {
        // An item of a mismatched type throws InvalidCastException in this cast.
        modelList.Add((Model_ErpSatisfactionRatingSet)model_erpSatisfactionRatingSet);
      }
      return modelList;
    }
  }
}
