/*
 * Wraps one DAL_ErpOrderDigital instance so business code can add, update, delete and read
 * Model_ErpOrderDigital records. Most methods forward straight to dal. The model-only Add and
 * GetModelByCache go through BaseBllOperate, and the IDal override hands that base class the same
 * dal. List reads ask dal for rows matching strWhere in "ID asc" order, then cast each converted
 * row to the model type.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrderDigital:BaseBllOperate
	{	
         protected readonly OBLERIX.DAL.DAL_ErpOrderDigital dal=new OBLERIX.DAL.DAL_ErpOrderDigital();
        public BaseBLL_ErpOrderDigital()
		{}
          /// <summary>
          /// Returns the field rather than a new object, so base-class members that use IDal share
          /// one data layer with the methods here.
          /// </summary>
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
		public bool Add(OBLERIX.Model.Model_ErpOrderDigital model)
		{
			// Model-only calls bind here, not to the overload below, because C# prefers the
			// candidate that needs no default argument.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrderDigital model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrderDigital model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrderDigital model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderDigital GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderDigital GetModel(string filterFieldName, object filterValue)
		{			
			return (OBLERIX.Model.Model_ErpOrderDigital)dal.GetModelObject(filterFieldName, filterValue);
		}
		
		  
		public OBLERIX.Model.Model_ErpOrderDigital DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOrderDigital GetModelByCache(int ID)
        { 
            return (Model_ErpOrderDigital)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrderDigital> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			// Only the first table is read, so a DataSet without tables makes Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrderDigital> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderDigital> modelList = new List<Model_ErpOrderDigital>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                // Throws InvalidCastException if the helper yields an object of another type; list
                // order follows the helper's list.
                modelList.Add((Model_ErpOrderDigital) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
