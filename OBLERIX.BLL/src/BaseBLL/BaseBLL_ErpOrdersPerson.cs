/*
 * Wraps one DAL_ErpOrdersPerson instance for Model_ErpOrdersPerson records, forwarding writes and
 * single reads to dal. Row conversion comes in two forms: DataRowToModel uses the typed DAL
 * method, and DataRowToModelEntity uses the DAL's generic one. Cached reads, the model-only Add
 * and table conversion go through BaseBllOperate, which gets this dal from the IDal override.
 * Lists are read with "ID asc" from the first result table.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrdersPerson:BaseBllOperate
	{	
         /// <summary>
         /// Readonly and shared by all methods and the IDal override.
         /// </summary>
         protected readonly OBLERIX.DAL.DAL_ErpOrdersPerson dal=new OBLERIX.DAL.DAL_ErpOrdersPerson();
        public BaseBLL_ErpOrdersPerson()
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
		public bool Add(OBLERIX.Model.Model_ErpOrdersPerson model)
		{
			// Add(model) binds here, not to the overload below, because C# prefers the overload
			// needing no default argument.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrdersPerson model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrdersPerson model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrdersPerson model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrdersPerson GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		  
		public OBLERIX.Model.Model_ErpOrdersPerson DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        /// <summary>
        /// 把数据行转换为实体对象
        /// </summary>
        public Model_ErpOrdersPerson DataRowToModelEntity(DataRow row)
        {
            // Calls the generic DataRowToModel<T> of dal rather than the typed overload
            // DataRowToModel uses, then casts; a result of another runtime type throws
            // InvalidCastException.
            return (Model_ErpOrdersPerson)dal.DataRowToModel<Model_ErpOrdersPerson>(row);
        }

        public OBLERIX.Model.Model_ErpOrdersPerson GetModelByCache(int ID)
        { 
            return (Model_ErpOrdersPerson)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrdersPerson> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			// A DataSet with no tables makes Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrdersPerson> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrdersPerson> modelList = new List<Model_ErpOrdersPerson>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                modelList.Add((Model_ErpOrdersPerson) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
