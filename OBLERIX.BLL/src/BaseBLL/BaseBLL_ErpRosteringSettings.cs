/*
 * Maps Model_ErpRosteringSettings requests onto a DAL_ErpRosteringSettings. Add, delete, update,
 * fetch by ID and row conversion go straight to the DAL, while GetModelList and DataTableToList
 * turn the DAL's table data into typed models through an inherited converter. IDal returns the
 * same DAL object to the BaseBllOperate base class.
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
  public class BaseBLL_ErpRosteringSettings:BaseBllOperate {
    
    protected readonly DAL_ErpRosteringSettings dal =new DAL_ErpRosteringSettings();
    
    public  BaseBLL_ErpRosteringSettings()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    public bool Add(Model_ErpRosteringSettings model) {
      return base.Add(model,"ID" );
    }
	
	 
    /// <summary>
    /// Called only when the field-list argument is written out, and the DAL receives it unchanged.
    /// </summary>
    public bool Add(Model_ErpRosteringSettings model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpRosteringSettings)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpRosteringSettings model) {
      return ((BaseDAL_ErpRosteringSettings)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpRosteringSettings model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpRosteringSettings)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpRosteringSettings GetModel(int ID) {
      return ((BaseDAL_ErpRosteringSettings)dal).GetModel(ID);
    }
	
    public Model_ErpRosteringSettings DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpRosteringSettings)dal).DataRowToModel(row);
    }
	
	public Model_ErpRosteringSettings GetModelByCache(int ID) {
      // Returns null when the inherited lookup does; a result of another type throws on the cast.
      return (Model_ErpRosteringSettings)GetModelObjByCache(ID);
    }

    public List<Model_ErpRosteringSettings> GetModelList(string strWhere) {
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpRosteringSettings> DataTableToList(DataTable dt) {
      List<Model_ErpRosteringSettings> modelList = new List<Model_ErpRosteringSettings>();
      List<object> model_List= GetDataTableToOblList(dt);
      // Each item is cast back to the model type in the order it was received.
      foreach (Object model_erpRosteringSettings in model_List) {
        modelList.Add((Model_ErpRosteringSettings)model_erpRosteringSettings);
      }
      return modelList;
    }
  }
}
