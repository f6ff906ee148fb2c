/*
 * Wraps one DAL_ErpOrderProductLOG instance for Model_ErpOrderProductLOG records. Writes and
 * single reads forward to dal. The model-only Add and GetModelByCache use BaseBllOperate members,
 * which receive this dal through IDal. GetModelList lets the caller set both the row limit
 * argument and the order text, then converts the first result table.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrderProductLOG:BaseBllOperate
	{	
         protected readonly OBLERIX.DAL.DAL_ErpOrderProductLOG dal=new OBLERIX.DAL.DAL_ErpOrderProductLOG();
        public BaseBLL_ErpOrderProductLOG()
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
		public bool Add(OBLERIX.Model.Model_ErpOrderProductLOG model)
		{
			// Model-only calls come here rather than to the two-parameter Add, since C# prefers
			// the overload needing no default.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrderProductLOG model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrderProductLOG model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrderProductLOG model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderProductLOG GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		
		  
		public OBLERIX.Model.Model_ErpOrderProductLOG DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        /// <summary>
        /// Delegates to the inherited GetModelObjByCache and casts its object result; another
        /// runtime type throws InvalidCastException.
        /// </summary>
        public OBLERIX.Model.Model_ErpOrderProductLOG GetModelByCache(int ID)
        { 
            return (Model_ErpOrderProductLOG)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrderProductLOG> GetModelList(string strWhere, int top = 0, string filedOrder = "ID asc")
		{
		    // With defaults this calls GetList(0, strWhere, "ID asc"); top and filedOrder reach
		    // dal unchanged, with no checks here.
		    DataSet ds = dal.GetList(top, strWhere, filedOrder);
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrderProductLOG> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderProductLOG> modelList = new List<Model_ErpOrderProductLOG>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                // Casts items in the helper's order; one item of another type throws
                // InvalidCastException.
                modelList.Add((Model_ErpOrderProductLOG) o);
            }
            return modelList;
        }
		#endregion  成员方法
	}
}
