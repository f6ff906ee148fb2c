/*
 * Maps tb_ErpMemberCardPoints rows to Model_ErpMemberCardPoints objects. Each insert, update,
 * delete and fetch goes to the inherited BaseDataOperate methods, with ID as the key column. The
 * table name and the search field string are per-instance fields behind overridden properties.
 * Reading one record runs GetDataRow first and DataRowToModel second.
 */
using System.Data;
using System.Data.SqlClient;
using OBLERIX.Model;
namespace OBLERIX.DAL.BaseDAL
{
	/// <summary>
	/// 数据访问类:Model_tb_ErpMemberCardPoints
	/// </summary>
	public class BaseDAL_ErpMemberCardPoints:BaseDataOperate
	{
		/// <summary>
		/// Starts as tb_ErpMemberCardPoints; the TableName setter can overwrite it, and reads
		/// return the last value assigned.
		/// </summary>
		private string _tableName="tb_ErpMemberCardPoints";//表名
		private string _tableFieldNameString="";//搜索的字段名
		
		/// <summary>
		/// 构造函数 
		/// </summary>
		public BaseDAL_ErpMemberCardPoints()
		{
			this.TableFieldNameString="";
		}
	
		#region  BasicMethod
		/// <summary>
		/// 表名
		/// </summary>
		public override string TableName
		{
			set 
			{
				_tableName=value;
			}
			get
			{
				return _tableName;
			}
		}
		/// <summary>
		/// 模型对象
		/// </summary>
		public override object ObjModel
		{
			get
			{
				return this.CurrentModel;
			}
		}
		public Model_ErpMemberCardPoints CurrentModel
		{
			get
			{
				// Creates a new model on every get, so each ObjModel read returns a distinct empty
				// object.
				return new Model_ErpMemberCardPoints();	
			}
		}
		/// <summary>
		/// 搜索的字符串
		/// </summary>
		public override string TableFieldNameString
		{
			set 
			{
				_tableFieldNameString=value;
			}
			get
			{
				return _tableFieldNameString;
			}
		}

		#endregion  BasicMethod
		#region  ExtensionMethod
		/// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpMemberCardPoints model)
		{
			return base.Add(model,"ID");
		}
        /// <summary>
		/// 增加一条数据
		/// </summary>
		public bool Add(OBLERIX.Model.Model_ErpMemberCardPoints model,string overlookFieldList="ID" )
		{
			return base.Add(model,overlookFieldList);
		}
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(OBLERIX.Model.Model_ErpMemberCardPoints model)
		{
			// Reads model.ID, so a null model throws NullReferenceException before any delete
			// runs.
			return Delete(model.ID);
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBLERIX.Model.Model_ErpMemberCardPoints model)
		{
			return base.Update(model,"ID","=", "ID");
		}
        /// <summary>
		/// 更新一条数据
		/// </summary>
		public bool Update(OBLERIX.Model.Model_ErpMemberCardPoints model,string filterFieldName="ID",string operators="=",string overlookFieldList="ID")
		{
            return base.Update(model, filterFieldName, operators, overlookFieldList);
		}

		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_ErpMemberCardPoints GetModel(int ID)
		{
            // Fetches the row by ID and then converts it; a null from the as cast below passes
            // straight back to the caller.
            return DataRowToModel(GetDataRow(ID));
		}
		/// <summary>
		/// 得到一个对象实体
		/// </summary>
		public Model_ErpMemberCardPoints DataRowToModel(DataRow row)
		{			
			return DataRowToModelObject(row) as OBLERIX.Model.Model_ErpMemberCardPoints;
		}

		#endregion  ExtensionMethod
	}
}
