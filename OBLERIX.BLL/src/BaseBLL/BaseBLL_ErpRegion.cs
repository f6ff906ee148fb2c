/*
 * Wraps DAL_ErpRegion to add, delete, update, fetch and list Model_ErpRegion records. The same DAL
 * object serves both these typed methods and, through the IDal override, the BaseBllOperate base
 * class.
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
  public class BaseBLL_ErpRegion:BaseBllOperate {
    
    protected readonly DAL_ErpRegion dal =new DAL_ErpRegion();
    
    public  BaseBLL_ErpRegion()
    {}
    
    protected override IBaseDataLaye IDal {
      get { return dal; }
    }

    public bool Add(Model_ErpRegion model) {
      return base.Add(model,"ID" );
    }
	
	 
    /// <summary>
    /// Reached only when a second argument is written out, because a single-argument call prefers
    /// the overload above. This one goes straight to the DAL.
    /// </summary>
    public bool Add(Model_ErpRegion model, string overlookFieldList ="ID") {
      return ((BaseDAL_ErpRegion)dal).Add( model,overlookFieldList);
    }
	
	 
    public  bool Delete(Model_ErpRegion model) {
      return ((BaseDAL_ErpRegion)dal).Delete(model);
    }
	
 
    public  bool Update(Model_ErpRegion model, string filterFieldName="ID", string operators="=", string overlookFieldList = "ID") {
      return ((BaseDAL_ErpRegion)dal).Update(model, filterFieldName, operators, overlookFieldList);
    }

	
    public Model_ErpRegion GetModel(int ID) {
      return ((BaseDAL_ErpRegion)dal).GetModel(ID);
    }
	
    public Model_ErpRegion DataRowToModel(DataRow row) {
      return ((BaseDAL_ErpRegion)dal).DataRowToModel(row);
    }
	
	public Model_ErpRegion GetModelByCache(int ID) {
      // Casts the inherited lookup result: an object of another type throws InvalidCastException,
      // while null comes back as null.
      return (Model_ErpRegion)GetModelObjByCache(ID);
    }

    public List<Model_ErpRegion> GetModelList(string strWhere) {
      DataSet ds = dal.GetList(strWhere, "ID asc");
      return DataTableToList(ds.Tables[0]);
    }
	
    public List<Model_ErpRegion> DataTableToList(DataTable dt) {
      List<Model_ErpRegion> modelList = new List<Model_ErpRegion>();
      List<object> model_List= GetDataTableToOblList(dt);
      // Each item is cast directly, so models come back in the order GetDataTableToOblList returns
      // them.
      foreach (Object model_erpRegion in model_List) {
        modelList.Add((Model_ErpRegion)model_erpRegion);
      }
      return modelList;
    }
  }
}
