/*
 * Offers Model_ErpRewardPunishment operations on top of a DAL_ErpRewardPunishment. Writes and
 * single-row reads go straight to the DAL through a BaseDAL_ErpRewardPunishment cast, while lists
 * are built from the DAL's GetList result. The IDal override returns that DAL to the
 * BaseBllOperate base class too.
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
  public class BaseBLL_ErpRewardPunishment:BaseBllOperate {
    
    protected readonly DAL_ErpRewardPunishment dal =new DAL_ErpRewardPunishment();
    
    public  BaseBLL_ErpRewardPunishment()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    /// <summary>
    /// C# prefers an overload with no omitted optional parameters, so Add(model) reaches this
    /// method and the inherited Add, not the DAL's Add below.
    /// </summary>
    public bool Add(Model_ErpRewardPunishment model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpRewardPunishment model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpRewardPunishment)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpRewardPunishment model) {
      return ((BaseDAL_ErpRewardPunishment)dal).Delete(model);
    }
	
 
    /// <summary>
    /// The three defaults are forwarded unchanged, so Update(model) uses "ID", "=" and "ID".
    /// </summary>
    public  bool Update(Model_ErpRewardPunishment model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpRewardPunishment)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpRewardPunishment GetModel(int ID) {
      return ((BaseDAL_ErpRewardPunishment)dal).GetModel(ID);
    }
	
    public Model_ErpRewardPunishment DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpRewardPunishment)dal).DataRowToModel(row);
    }
	
	public Model_ErpRewardPunishment GetModelByCache(int ID) {
      return (Model_ErpRewardPunishment)GetModelObjByCache(ID);
    }

    public List<Model_ErpRewardPunishment> GetModelList(string strWhere) {
      DataSet ds = dal.GetList(strWhere, "ID asc");
      // Only the DataSet's first table is read; a DataSet without tables throws
      // IndexOutOfRangeException here.
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpRewardPunishment> DataTableToList(DataTable dt) {
      List<Model_ErpRewardPunishment> modelList = new List<Model_ErpRewardPunishment>();
      List<object> model_List= GetDataTableToOblList(dt);
      foreach (Object model_erpRewardPunishment in model_List) {
        modelList.Add((Model_ErpRewardPunishment)model_erpRewardPunishment);
      }
      return modelList;
    }
  }
}
