/*
 * Gives callers typed add, delete, update, lookup and list operations for Model_ErpPurchaseProduct
 * by forwarding each one to a single DAL_ErpPurchaseProduct object, which the IDal override also
 * returns to the BaseBllOperate base class. List reads pass through the inherited
 * GetDataTableToOblList, and each item is then cast to the model type.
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
  public class BaseBLL_ErpPurchaseProduct:BaseBllOperate {
    
    /// <summary>
    /// Created with each BLL instance and never replaced, so IDal and the typed methods below
    /// always share this one object.
    /// </summary>
    protected readonly DAL_ErpPurchaseProduct dal =new DAL_ErpPurchaseProduct();
    
    public  BaseBLL_ErpPurchaseProduct()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    /// <summary>
    /// A one-argument call binds here rather than to the overload below, so it goes through the
    /// inherited Add and not straight to the DAL.
    /// </summary>
    public bool Add(Model_ErpPurchaseProduct model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpPurchaseProduct model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpPurchaseProduct)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpPurchaseProduct model) {
      return ((BaseDAL_ErpPurchaseProduct)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpPurchaseProduct model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpPurchaseProduct)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpPurchaseProduct GetModel(int ID) {
      return ((BaseDAL_ErpPurchaseProduct)dal).GetModel(ID);
    }
	
    public Model_ErpPurchaseProduct DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpPurchaseProduct)dal).DataRowToModel(row);
    }
	
	public Model_ErpPurchaseProduct GetModelByCache(int ID) {
      return (Model_ErpPurchaseProduct)GetModelObjByCache(ID);
    }

    public List<Model_ErpPurchaseProduct> GetModelList(string strWhere) {
      // The filter text is passed on unchanged, and Tables[0] throws IndexOutOfRangeException when
      // the DataSet holds no table.
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpPurchaseProduct> DataTableToList(DataTable dt) {
      List<Model_ErpPurchaseProduct> modelList = new List<Model_ErpPurchaseProduct>();
      List<object> model_List= GetDataTableToOblList(dt);
      foreach (Object model_erpPurchaseProduct in model_List) {
        modelList.Add((Model_ErpPurchaseProduct)model_erpPurchaseProduct);
      }
      return modelList;
    }
  }
}
