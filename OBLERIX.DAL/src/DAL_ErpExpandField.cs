/*
 * Custom-field data access. All behaviour is inherited from BaseDAL_ErpExpandField, and only an
 * empty constructor is declared.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
	/// <summary>
	/// 数据访问:自定义字段
	/// </summary>
	public class DAL_ErpExpandField:OBLERIX.DAL.BaseDAL.BaseDAL_ErpExpandField
	{
		public DAL_ErpExpandField()
		{}
	}
}
