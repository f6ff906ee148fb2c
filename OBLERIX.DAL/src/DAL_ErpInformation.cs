/*
 * Tracking-type data access. Everything is inherited from BaseDAL_ErpInformation, and only an
 * empty constructor is declared.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
	/// <summary>
	/// 数据访问:跟踪类型
	/// </summary>
	public class DAL_ErpInformation:OBLERIX.DAL.BaseDAL.BaseDAL_ErpInformation
	{
		public DAL_ErpInformation()
		{}
	}
}
