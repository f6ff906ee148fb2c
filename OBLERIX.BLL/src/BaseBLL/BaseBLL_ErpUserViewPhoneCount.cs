/*
 * Provides typed business-layer access to Model_ErpUserViewPhoneCount records by forwarding every
 * call to one DAL_ErpUserViewPhoneCount instance. The instance is fixed at construction and
 * returned through IDal, so BaseBllOperate members that use IDal share it. GetModelList and
 * DataTableToList work in sequence: the first runs a filtered query sorted by ID, the second turns
 * the first table of the result into models with an inherited converter and a cast per item.
 */
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_ErpUserViewPhoneCount : BaseBllOperate
	{
        protected readonly DAL_ErpUserViewPhoneCount dal = new DAL_ErpUserViewPhoneCount();
        protected override StandardInterface.IBaseDataLaye IDal { get { return dal; } }
        #region 构造函数

        public BaseBLL_ErpUserViewPhoneCount()
        { }
        #endregion  BasicMethod
    

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model_ErpUserViewPhoneCount model)
		{
            // C# prefers the overload that needs no default filled in, so a one-argument Add
            // always lands here and then forwards with "ID" explicitly.
            return Add(model, "ID");
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_ErpUserViewPhoneCount model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(Model_ErpUserViewPhoneCount model)
		{
			return dal.Delete(model);
		}

        /// <summary>
        /// 根据关键字字段和关键字更新
        /// </summary>
        /// <param name="model"></param>
        /// <param name="filterFieldName">关键字字段名称,默认为"ID"</param>
        /// <param name="operators">关键字比较符号 例如:= &lt;&gt; &lt;= 等,默认为"="</param>
        /// <param name="overlookFieldList">忽略需要更新的字段名称以","分割</param>
        /// <returns></returns>
        public bool Update(Model_ErpUserViewPhoneCount model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // The three extra arguments are forwarded unchanged; only the defaults "ID", "=" and
            // "ID" apply when the caller leaves them out.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        #endregion  BasicMethod

        #region  ExtensionMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_ErpUserViewPhoneCount GetModel(int ID)
		{

			return dal.GetModel(ID);
		}

        /// <summary>
        /// 根据过滤键和过滤值获取model
        /// </summary>
        /// <param name="filterFieldName">过滤键(参数)字段名称</param>
        /// <param name="filterValue">过滤键(参数)值</param>
        /// <returns>实体数据存在为实体,没有为null</returns>
        public Model_ErpUserViewPhoneCount GetModel(string filterFieldName, object filterValue)
        {
            // Null from the data layer stays null after this cast, but an object of another type
            // throws InvalidCastException.
            return (Model_ErpUserViewPhoneCount)dal.GetModelObject(filterFieldName, filterValue);
        }
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		
		public Model_ErpUserViewPhoneCount DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}
        
        /// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model_ErpUserViewPhoneCount GetModelByCache(int ID)
		{

            // GetModelObjByCache is inherited and returns object; the cast throws if it yields a
            // different type.
            return (Model_ErpUserViewPhoneCount)this.GetModelObjByCache(ID);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model_ErpUserViewPhoneCount> GetModelList(string strWhere)
		{
			// The sort is fixed at ascending ID; only the filter text varies.
			DataSet ds = dal.GetList(strWhere,"ID asc");
			// Tables[0] throws if the DataSet has no tables.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换为List集合
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<Model_ErpUserViewPhoneCount> DataTableToList(DataTable dt)
		{
			List<Model_ErpUserViewPhoneCount> modelList = new List<Model_ErpUserViewPhoneCount>();
			// One model is added per object returned, so an empty table gives an empty list.
			List<object> listObject = GetDataTableToOblList(dt);
			foreach (object item in listObject)
			{
				modelList.Add((Model_ErpUserViewPhoneCount)item);
			}
			return modelList;
		}
        #endregion  ExtensionMethod
	}
}
