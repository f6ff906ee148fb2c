/*
 * Business-layer access to material price records. Every method passes through one
 * DAL_MaterialPrice instance, which the IDal override also hands to BaseBllOperate. The base
 * class's helpers for cached lookups and for turning tables into objects work on that instance.
 * Reads come back as Model_MaterialPrice, either straight from the DAL or by casting the untyped
 * objects the base class returns.
 */
using System.Data;
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.Model;
using OBLERIX.StandardInterface;
using Newtonsoft.Json;
namespace OBLERIX.BLL
{
	/// <summary>
	///业务逻辑类BLL_MaterialPrice 的摘要说明。
	/// </summary>
	public partial class BLL_MaterialPrice:BaseBllOperate
	{
		/// <summary>
		/// 访问数据的对象
		/// </summary>
		protected readonly OBLERIX.DAL.DAL_MaterialPrice dal=new OBLERIX.DAL.DAL_MaterialPrice();
		public BLL_MaterialPrice()
		{}
		#region  BasicMethod

		/// <summary>
		/// 指定访问数据的对象
		/// </summary>
		protected override OBLERIX.StandardInterface.IBaseDataLaye IDal
		{
			// Gives BaseBllOperate the same DAL instance this class calls directly, typed as
			// IBaseDataLaye.
			get { return this.dal; }
		}

		/// <summary>
		/// 增加一条数据，忽略ID字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_MaterialPrice model)
		{
		    // A call with only a model binds to this overload, not the one below, because C#
		    // prefers the candidate that needs no default argument.
		    return base.Add(model, "ID");
		}
        /// <summary>
        /// 增加一条数据，可指定忽略的字段
        /// </summary>
        public bool Add(OBLERIX.Model.Model_MaterialPrice model, string overlookFieldList = "ID")
        {
            return this.dal.Add(model, overlookFieldList);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(OBLERIX.Model.Model_MaterialPrice model)
		{
			return this.dal.Delete(model);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBLERIX.Model.Model_MaterialPrice model, string filterFieldName = "ID", string operators = "=",string overlookFieldList="ID")
		{
            return this.dal.Update(model, filterFieldName, operators, overlookFieldList);
		}
	
		/// <summary>
		/// 得到一个实体类model（搜索对象型）
		/// </summary>
		public OBLERIX.Model.Model_MaterialPrice GetModel(int ID)
		{		
			return this.dal.GetModel(ID);
		}

		/// <summary>
		/// 得到一个实体类model（用户自定义搜索对象）
		/// </summary>
		public OBLERIX.Model.Model_MaterialPrice GetModel(string filterFieldName, object filterValue)
		{
			// GetModelObject returns an untyped object found by the given field and value, so it
			// is cast back to Model_MaterialPrice.
			return (OBLERIX.Model.Model_MaterialPrice)((OBLERIX.DAL.BaseDataOperate)this.dal).GetModelObject(filterFieldName, filterValue);
		}
		/// <summary>
		/// 由数据行得到一个实体类model
		/// </summary>
		public Model_MaterialPrice DataRowToModel(DataRow row)
		{
			return this.dal.DataRowToModel(row);
		}

		/// <summary>
		/// 得到一个实体类model（用到缓存）
		/// </summary>
		public OBLERIX.Model.Model_MaterialPrice GetModelByCache(int ID)
		{
			return (OBLERIX.Model.Model_MaterialPrice)this.GetModelObjByCache(ID);
		}
	

		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_MaterialPrice> GetModelList(string strWhere)
		{
			// strWhere is passed as is, rows are ordered by ID ascending, and only the first table
			// of the DataSet is converted.
			DataSet ds = ((OBLERIX.DAL.BaseDataOperate)this.dal).GetList(strWhere,"ID asc");
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_MaterialPrice> DataTableToList(DataTable dt)
		{
			List<OBLERIX.Model.Model_MaterialPrice> modelList = new List<OBLERIX.Model.Model_MaterialPrice>();
		    // Each object the base class builds from a row is cast to Model_MaterialPrice, so an
		    // object of any other type throws InvalidCastException.
		    List<object> lst = this.GetDataTableToOblList(dt);
		    foreach (object t in lst)
		    {
		        modelList.Add((OBLERIX.Model.Model_MaterialPrice) t);
		    }
			return modelList;
		}
		#endregion
	}
}
