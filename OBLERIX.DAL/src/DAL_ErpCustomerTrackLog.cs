/*
 * Customer track-log data access. All members come from BaseDAL_ErpCustomerTrackLog, and only a
 * public empty constructor is declared.
 */
using System.Data.SqlClient;
using OBLERIX.Helper;
namespace OBLERIX.DAL
{
	/// <summary>
	/// 数据访问:客户跟踪日志
	/// </summary>
	public class DAL_ErpCustomerTrackLog:OBLERIX.DAL.BaseDAL.BaseDAL_ErpCustomerTrackLog
	{
		public DAL_ErpCustomerTrackLog()
		{}
	}
}
