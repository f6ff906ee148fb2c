/*
 * Wraps one DAL_ErpOtherAppointment instance for Model_ErpOtherAppointment records. Writes,
 * GetModel by ID and DataRowToModel forward to dal. The model-only Add, GetModelByCache and
 * DataTableToList rely on BaseBllOperate, whose IDal is this same dal. GetModelList reads rows
 * matching strWhere in "ID asc" order from the first result table.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOtherAppointment:BaseBllOperate
	{	
         /// <summary>
         /// Readonly, so every call through this object uses the same data-access instance.
         /// </summary>
         protected readonly OBLERIX.DAL.DAL_ErpOtherAppointment dal=new OBLERIX.DAL.DAL_ErpOtherAppointment();
        public BaseBLL_ErpOtherAppointment()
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
		public bool Add(OBLERIX.Model.Model_ErpOtherAppointment model)
		{
			// Add(model) binds here rather than to the two-parameter overload, because C# prefers
			// the candidate needing no default argument.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOtherAppointment model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOtherAppointment model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOtherAppointment model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // With defaults this forwards Update(model, "ID", "=", "ID").
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOtherAppointment GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		  
		public OBLERIX.Model.Model_ErpOtherAppointment DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOtherAppointment GetModelByCache(int ID)
        { 
            // Casts the inherited lookup's object result; another runtime type throws
            // InvalidCastException.
            return (Model_ErpOtherAppointment)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOtherAppointment> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOtherAppointment> DataTableToList(DataTable dt)
        {
            List<Model_ErpOtherAppointment> modelList = new List<Model_ErpOtherAppointment>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                modelList.Add((Model_ErpOtherAppointment) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
