/*
 * Gives business code typed access to Model_ErpOrderProductList records through one
 * DAL_ErpOrderProductList in dal. Add, Update, Delete and GetModel pass straight through. The
 * model-only Add, GetModelByCache and DataTableToList rely on inherited BaseBllOperate members,
 * which the IDal override points at the same dal. GetModelList always sorts by "ID asc" and reads
 * only the first table.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrderProductList:BaseBllOperate
	{	
         /// <summary>
         /// Readonly and created with the BLL object, so all calls here and through IDal hit one
         /// data-access instance.
         /// </summary>
         protected readonly OBLERIX.DAL.DAL_ErpOrderProductList dal=new OBLERIX.DAL.DAL_ErpOrderProductList();
        public BaseBLL_ErpOrderProductList()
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
		public bool Add(OBLERIX.Model.Model_ErpOrderProductList model)
		{
			// Add(model) binds to this overload, not the one below, because C# prefers the
			// candidate needing no default argument.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrderProductList model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrderProductList model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrderProductList model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderProductList GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderProductList GetModel(string filterFieldName, object filterValue)
		{			
			// The data layer returns object, and a result of another runtime type makes this cast
			// throw InvalidCastException.
			return (OBLERIX.Model.Model_ErpOrderProductList)dal.GetModelObject(filterFieldName, filterValue);
		}
		
		  
		public OBLERIX.Model.Model_ErpOrderProductList DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOrderProductList GetModelByCache(int ID)
        { 
            return (Model_ErpOrderProductList)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrderProductList> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			// Only Tables[0] is used; a DataSet with no tables throws here.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrderProductList> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderProductList> modelList = new List<Model_ErpOrderProductList>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                // An item of another type throws InvalidCastException; order matches the helper's
                // list.
                modelList.Add((Model_ErpOrderProductList) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
