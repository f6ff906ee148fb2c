/*
 * Wraps a DAL_Loginsign instance to give the business layer typed access to Model_Loginsign
 * records, passing each call through with fixed defaults and casts. The instance is created per
 * object and returned through IDal, so BaseBllOperate members that use IDal act on it. Single
 * records are read directly by ID, by field and value, or through the inherited cache, and lists
 * are read with a filter, sorted by ID and converted table by table.
 */
using System.Collections.Generic;
using OBLERIX.DAL;
using OBLERIX.DAL.BaseDAL;
using OBLERIX.Model;
using System.Data;
namespace OBLERIX.BLL.BaseBLL
{
	public class BaseBLL_Loginsign : BaseBllOperate
	{
        protected readonly DAL_Loginsign dal = new DAL_Loginsign();
        protected override StandardInterface.IBaseDataLaye IDal { get { return dal; } }
        #region 构造函数

        public BaseBLL_Loginsign()
        { }
        #endregion  BasicMethod
    

		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(Model_Loginsign model)
		{
            // A single-argument call always binds here, because C# prefers the overload that needs
            // no defaults, and this line forwards with "ID" to the two-argument version.
            return Add(model, "ID");
		}

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(Model_Loginsign model, string overlookFieldList = "ID")
        {
            return dal.Add(model, overlookFieldList);
        }
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(Model_Loginsign model)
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
        public bool Update(Model_Loginsign model, string filterFieldName = "ID", string operators = "=", string overlookFieldList = "ID")
        {
            // No checks are made; the field name, operator and skip list reach the data layer
            // exactly as passed.
            return dal.Update(model, filterFieldName, operators, overlookFieldList);
        }

        #endregion  BasicMethod

        #region  ExtensionMethod

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_Loginsign GetModel(int ID)
		{

			return dal.GetModel(ID);
		}

        /// <summary>
        /// 根据过滤键和过滤值获取model
        /// </summary>
        /// <param name="filterFieldName">过滤键(参数)字段名称</param>
        /// <param name="filterValue">过滤键(参数)值</param>
        /// <returns>实体数据存在为实体,没有为null</returns>
        public Model_Loginsign GetModel(string filterFieldName, object filterValue)
        {
            // The cast passes a null result through and throws InvalidCastException for any other
            // type.
            return (Model_Loginsign)dal.GetModelObject(filterFieldName, filterValue);
        }
		
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		
		public Model_Loginsign DataRowToModel(DataRow row)
		{
			return dal.DataRowToModel(row);
		}
        
        /// <summary>
		/// 得到一个对象实体，从缓存中
		/// </summary>
		public Model_Loginsign GetModelByCache(int ID)
		{

            // Uses the inherited cache lookup, which returns object, hence the cast.
            return (Model_Loginsign)this.GetModelObjByCache(ID);
		}
		/// <summary>
		/// 获得数据列表
		/// </summary>
		public List<Model_Loginsign> GetModelList(string strWhere)
		{
			DataSet ds = dal.GetList(strWhere,"ID asc");
			// Only the first table is used; an empty DataSet makes Tables[0] throw.
			return DataTableToList(ds.Tables[0]);
		}
		/// <summary>
		/// 将DataTable转换为List集合
		/// </summary>
		/// <param name="dt">DataTable</param>
		/// <returns>List</returns>
		public List<Model_Loginsign> DataTableToList(DataTable dt)
		{
			List<Model_Loginsign> modelList = new List<Model_Loginsign>();
			// Each object returned becomes one model in the order received, so an empty table
			// gives an empty list.
			List<object> listObject = GetDataTableToOblList(dt);
			foreach (object item in listObject)
			{
				modelList.Add((Model_Loginsign)item);
			}
			return modelList;
		}
        #endregion  ExtensionMethod
	}
}
