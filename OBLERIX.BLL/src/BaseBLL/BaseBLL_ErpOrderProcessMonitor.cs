/*
 * Exposes Model_ErpOrderProcessMonitor records to business code by forwarding calls to a single
 * DAL_ErpOrderProcessMonitor kept in dal. Inherited BaseBllOperate members handle the model-only
 * Add, the cached read and DataTable conversion, and the IDal override gives them the same dal.
 * Reads by ID, by any field name and value, or by a WHERE string all come back as the typed model.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrderProcessMonitor:BaseBllOperate
	{	
         /// <summary>
         /// Shared by every method in this instance and by the IDal override; it is readonly, so it
         /// cannot be swapped after construction.
         /// </summary>
         protected readonly OBLERIX.DAL.DAL_ErpOrderProcessMonitor dal=new OBLERIX.DAL.DAL_ErpOrderProcessMonitor();
        public BaseBLL_ErpOrderProcessMonitor()
		{}
          protected override OBLERIX.StandardInterface.IBaseDataLaye IDal
        {
            get
            {
                return dal;
            }
        }
      
		   	
		
		#region 获得数据列表
		/// <summary>
		/// 增加一条记录,因为是主键自增的可以如下添加,需要其他的可以自己重载
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrderProcessMonitor model)
		{
			// Chosen over the overload below for Add(model), because C# prefers the candidate
			// without default arguments.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrderProcessMonitor model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrderProcessMonitor model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrderProcessMonitor model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With every default, this forwards Update(model, "ID", "=", "ID"); other field names
            // and operators pass through as plain strings, unchecked here.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderProcessMonitor GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderProcessMonitor GetModel(string filterFieldName, object filterValue)
		{			
			return (OBLERIX.Model.Model_ErpOrderProcessMonitor)dal.GetModelObject(filterFieldName, filterValue);
		}
		
		  
		public OBLERIX.Model.Model_ErpOrderProcessMonitor DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOrderProcessMonitor GetModelByCache(int ID)
        { 
            return (Model_ErpOrderProcessMonitor)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrderProcessMonitor> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			// A DataSet without tables makes Tables[0] throw, and any tables after the first are
			// ignored.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrderProcessMonitor> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderProcessMonitor> modelList = new List<Model_ErpOrderProcessMonitor>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                modelList.Add((Model_ErpOrderProcessMonitor) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
