/*
 * Exposes Model_ErpOrdersPhotography records through one DAL_ErpOrdersPhotography held in dal.
 * Add, Delete, Update and GetModel forward unchanged, and GetModel by field name and value casts
 * the DAL's object result. The model-only Add, GetModelByCache and DataTableToList use inherited
 * BaseBllOperate members, given the same dal through IDal. GetModelList orders by "ID asc" and
 * converts only the first table.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrdersPhotography:BaseBllOperate
	{	
         /// <summary>
         /// Created once with the BLL object; being readonly, every call here and through IDal
         /// shares it.
         /// </summary>
         protected readonly OBLERIX.DAL.DAL_ErpOrdersPhotography dal=new OBLERIX.DAL.DAL_ErpOrdersPhotography();
        public BaseBLL_ErpOrdersPhotography()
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
		public bool Add(OBLERIX.Model.Model_ErpOrdersPhotography model)
		{
			// A call with only a model binds here, since C# prefers the overload that needs no
			// default argument.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrdersPhotography model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrdersPhotography model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrdersPhotography model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrdersPhotography GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrdersPhotography GetModel(string filterFieldName, object filterValue)
		{			
			// A result of another runtime type makes this cast throw InvalidCastException.
			return (OBLERIX.Model.Model_ErpOrdersPhotography)dal.GetModelObject(filterFieldName, filterValue);
		}
		
		  
		public OBLERIX.Model.Model_ErpOrdersPhotography DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOrdersPhotography GetModelByCache(int ID)
        { 
            return (Model_ErpOrdersPhotography)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrdersPhotography> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			// Any tables after the first are ignored, and a DataSet with none throws at Tables[0].
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrdersPhotography> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrdersPhotography> modelList = new List<Model_ErpOrdersPhotography>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                modelList.Add((Model_ErpOrdersPhotography) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
