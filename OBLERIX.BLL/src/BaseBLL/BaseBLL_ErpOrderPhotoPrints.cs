/*
 * Wraps one DAL_ErpOrderPhotoPrints instance for Model_ErpOrderPhotoPrints records. Add, Update,
 * Delete, GetModel and DataRowToModel forward to dal. GetModelByCache and the model-only Add go
 * through BaseBllOperate, whose IDal is this same dal. GetModelList reads the first table of an
 * "ID asc" query. UpdatePhotoPrints bypasses dal and runs a statement it assembles itself through
 * SQLHelper.
 */
using OBLERIX.Model;
using System.Collections.Generic;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpOrderPhotoPrints:BaseBllOperate
	{	
         protected readonly OBLERIX.DAL.DAL_ErpOrderPhotoPrints dal=new OBLERIX.DAL.DAL_ErpOrderPhotoPrints();
        public BaseBLL_ErpOrderPhotoPrints()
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
		public bool Add(OBLERIX.Model.Model_ErpOrderPhotoPrints model)
		{
			// Reached by a call with only a model, because C# prefers the overload that needs no
			// default argument.
			return base.Add(model,"ID");
		}
		
		/// <summary>
		/// 增加一条记录,可以忽略模型的Id字段或者指定什么字段
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpOrderPhotoPrints model, string overlookFieldList = "ID")
		{
		    return dal.Add(model, overlookFieldList);
		}
		
		/// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(OBLERIX.Model.Model_ErpOrderPhotoPrints model)
		{
		    return dal.Delete(model);
		}

		 /// <summary>
        /// 更新指定字段一条数据
        /// </summary>
        public bool Update(Model_ErpOrderPhotoPrints model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public OBLERIX.Model.Model_ErpOrderPhotoPrints GetModel(int ID)
		{			
			return dal.GetModel(ID);
		}
		
		  
		public OBLERIX.Model.Model_ErpOrderPhotoPrints DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}

        public OBLERIX.Model.Model_ErpOrderPhotoPrints GetModelByCache(int ID)
        { 
            // Delegates the lookup to the inherited GetModelObjByCache and casts its object
            // result; another runtime type throws InvalidCastException.
            return (Model_ErpOrderPhotoPrints)GetModelObjByCache(ID);
        }
        
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<OBLERIX.Model.Model_ErpOrderPhotoPrints> GetModelList(string strWhere)
		{
		    DataSet ds = dal.GetList(strWhere, "ID asc");
			return DataTableToList(ds.Tables[0]);
		}

        /// <summary>
        /// 把数据表转化为列表
        /// </summary>
        public List<Model_ErpOrderPhotoPrints> DataTableToList(DataTable dt)
        {
            List<Model_ErpOrderPhotoPrints> modelList = new List<Model_ErpOrderPhotoPrints>();
            List<object> oblList = GetDataTableToOblList(dt);
            foreach (var o in oblList)
            {
                modelList.Add((Model_ErpOrderPhotoPrints) o);
            }
            return modelList;
        }
		#endregion  成员方法

        /// <summary>
        /// 按条件更新相片打印信息
        /// </summary>
        /// <param name="StrSetSql">更新的字段与值(set 后面的部分)</param>
        /// <param name="StrWhere">条件,不带where</param>
        /// <returns>有记录被更新为true</returns>
        public bool UpdatePhotoPrints(string StrSetSql, string StrWhere)
        {
            // Both fragments are inserted verbatim: StrSetSql "A=1" and StrWhere "B=2" give
            // "update " + TableName + " set A=1 where B=2", with TableName taken from the base
            // class. The result is false when ExecuteSql returns zero, so a WHERE that matches
            // nothing returns false.
            return OBLERIX.Helper.SQLHelper.ExecuteSql("update " + TableName + " set " + StrSetSql + " where " + StrWhere) > 0;
        }
	}
}
