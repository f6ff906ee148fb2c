/*
 * Gives business code typed operations on Model_ErpOtherIncomeAndExpenses through one
 * DAL_ErpOtherIncomeAndExpenses in dal. Writes and reads by ID forward unchanged. The model-only
 * Add, cached reads and table conversion use inherited BaseBllOperate members, and the IDal
 * override gives them this same dal. GetModelList queries with strWhere and "ID asc", then casts
 * each converted row of the first table to the model type.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOtherIncomeAndExpenses:BaseBllOperate
	{	
         /// <summary>
         /// Created with the BLL object and readonly, so it is shared by all methods and by IDal.
         /// </summary>
         protected readonly OBLERIX.DAL.DAL_ErpOtherIncomeAndExpenses dal=new OBLERIX.DAL.DAL_ErpOtherIncomeAndExpenses();
        public BaseBLL_ErpOtherIncomeAndExpenses()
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
		public bool Add(OBLERIX.Model.Model_ErpOtherIncomeAndExpenses model)
		{
			// Model-only calls bind here, not below, because C# prefers the overload that needs no
			// default argument.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOtherIncomeAndExpenses model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOtherIncomeAndExpenses model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOtherIncomeAndExpenses model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOtherIncomeAndExpenses GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		  
		public OBLERIX.Model.Model_ErpOtherIncomeAndExpenses DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOtherIncomeAndExpenses GetModelByCache(int ID)
        { 
            return (Model_ErpOtherIncomeAndExpenses)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOtherIncomeAndExpenses> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			// A DataSet with no tables makes Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOtherIncomeAndExpenses> DataTableToList(DataTable dt)
        {
            List<Model_ErpOtherIncomeAndExpenses> modelList = new List<Model_ErpOtherIncomeAndExpenses>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                // An item of another type throws InvalidCastException; the list keeps the helper's
                // order.
                modelList.Add((Model_ErpOtherIncomeAndExpenses) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
