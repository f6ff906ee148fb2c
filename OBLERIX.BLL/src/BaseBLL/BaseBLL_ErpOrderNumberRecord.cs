/*
 * Gives business code typed operations on Model_ErpOrderNumberRecord through a single
 * DAL_ErpOrderNumberRecord held in dal. Writes and single-row reads pass their arguments to dal
 * unchanged and return its result. Cached reads, the model-only Add and table conversion use
 * inherited BaseBllOperate members, which receive this same dal through the IDal override.
 * GetModelList fixes the order to "ID asc" and converts only the first result table.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrderNumberRecord:BaseBllOperate
	{	
         /// <summary>
         /// Created once per BLL object and never reassigned, so every call made through this
         /// instance uses the same data-access object.
         /// </summary>
         protected readonly OBLERIX.DAL.DAL_ErpOrderNumberRecord dal=new OBLERIX.DAL.DAL_ErpOrderNumberRecord();
        public BaseBLL_ErpOrderNumberRecord()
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
		public bool Add(OBLERIX.Model.Model_ErpOrderNumberRecord model)
		{
			// A call like Add(model) lands here, not on the two-parameter overload, since C#
			// prefers the overload that needs no default argument; this path runs through the base
			// class.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrderNumberRecord model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrderNumberRecord model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrderNumberRecord model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderNumberRecord GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderNumberRecord GetModel(string filterFieldName, object filterValue)
		{			
			// The data layer returns object, and a result of another runtime type makes this cast
			// throw InvalidCastException.
			return (OBLERIX.Model.Model_ErpOrderNumberRecord)dal.GetModelObject(filterFieldName, filterValue);
		}
		
		  
		public OBLERIX.Model.Model_ErpOrderNumberRecord DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOrderNumberRecord GetModelByCache(int ID)
        { 
            return (Model_ErpOrderNumberRecord)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrderNumberRecord> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrderNumberRecord> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderNumberRecord> modelList = new List<Model_ErpOrderNumberRecord>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                // Each item is cast in the helper's order; an item of another type throws and the
                // partly built list is lost.
                modelList.Add((Model_ErpOrderNumberRecord) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
