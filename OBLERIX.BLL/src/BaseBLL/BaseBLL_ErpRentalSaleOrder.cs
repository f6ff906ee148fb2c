/*
 * Forwards add, delete, update and single-row reads for Model_ErpRentalSaleOrder to a
 * DAL_ErpRentalSaleOrder, and builds typed lists from the DataSet that the DAL's GetList returns.
 * The IDal override exposes the same DAL object to the BaseBllOperate base class.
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
  public class BaseBLL_ErpRentalSaleOrder:BaseBllOperate {
    
    protected readonly DAL_ErpRentalSaleOrder dal =new DAL_ErpRentalSaleOrder();
    
    public  BaseBLL_ErpRentalSaleOrder()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    /// <summary>
    /// Unlike the two-argument overload, this path calls the inherited Add with "ID" as the field
    /// list, not the DAL's own Add.
    /// </summary>
    public bool Add(Model_ErpRentalSaleOrder model) {
      return base.Add(model,"ID" );
    }
	
	 
    public bool Add(Model_ErpRentalSaleOrder model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpRentalSaleOrder)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpRentalSaleOrder model) {
      return ((BaseDAL_ErpRentalSaleOrder)dal).Delete(model);
    }
	
 
    /// <summary>
    /// With the defaults, the call passes "ID", "=" and "ID" to the DAL, so callers who want
    /// another filter must name it.
    /// </summary>
    public  bool Update(Model_ErpRentalSaleOrder model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpRentalSaleOrder)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpRentalSaleOrder GetModel(int ID) {
      return ((BaseDAL_ErpRentalSaleOrder)dal).GetModel(ID);
    }
	
    public Model_ErpRentalSaleOrder DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpRentalSaleOrder)dal).DataRowToModel(row);
    }
	
	public Model_ErpRentalSaleOrder GetModelByCache(int ID) {
      return (Model_ErpRentalSaleOrder)GetModelObjByCache(ID);
    }

    public List<Model_ErpRentalSaleOrder> GetModelList(string strWhere) {
      // Any filter text in strWhere goes to the DAL as is, alongside the fixed "ID asc" argument;
      // only the first table of the result is used.
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpRentalSaleOrder> DataTableToList(DataTable dt) {
      List<Model_ErpRentalSaleOrder> modelList = new List<Model_ErpRentalSaleOrder>();
      List<object> model_List= GetDataTableToOblList(dt);
      foreach (Object model_erpRentalSaleOrder in model_List) {
        modelList.Add((Model_ErpRentalSaleOrder)model_erpRentalSaleOrder);
      }
      return modelList;
    }
  }
}
