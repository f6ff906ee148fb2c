/*
 * Acts as the typed business layer for Model_ErpRentalSaleRecords. Every write and single-record
 * read is forwarded to one DAL_ErpRentalSaleRecords object, and list reads turn the DAL's DataSet
 * into typed models. The IDal override returns that same object to the BaseBllOperate base class.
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
  public class BaseBLL_ErpRentalSaleRecords:BaseBllOperate {
    
    /// <summary>
    /// Readonly and set inline, so it exists before any method or the IDal getter runs.
    /// </summary>
    protected readonly DAL_ErpRentalSaleRecords dal =new DAL_ErpRentalSaleRecords();
    
    public  BaseBLL_ErpRentalSaleRecords()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    public bool Add(Model_ErpRentalSaleRecords model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpRentalSaleRecords model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpRentalSaleRecords)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpRentalSaleRecords model) {
      return ((BaseDAL_ErpRentalSaleRecords)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpRentalSaleRecords model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpRentalSaleRecords)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpRentalSaleRecords GetModel(int ID) {
      return ((BaseDAL_ErpRentalSaleRecords)dal).GetModel(ID);
    }
	
    public Model_ErpRentalSaleRecords DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpRentalSaleRecords)dal).DataRowToModel(row);
    }
	
	public Model_ErpRentalSaleRecords GetModelByCache(int ID) {
      // A result of the wrong type fails the cast with InvalidCastException, and a null result
      // passes through as null.
      return (Model_ErpRentalSaleRecords)GetModelObjByCache(ID);
    }

    public List<Model_ErpRentalSaleRecords> GetModelList(string strWhere) {
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpRentalSaleRecords> DataTableToList(DataTable dt) {
      // Builds a new list here and fills it in the order the inherited converter returns items; an
      // item of another type makes the cast below throw.
      List<Model_ErpRentalSaleRecords> modelList = new List<Model_ErpRentalSaleRecords>();
      List<object> model_List= GetDataTableToOblList(dt);
      foreach (Object model_erpRentalSaleRecords in model_List) {
        modelList.Add((Model_ErpRentalSaleRecords)model_erpRentalSaleRecords);
      }
      return modelList;
    }
  }
}
