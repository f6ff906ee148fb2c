/*
 * Holds one staff sign-on record for the tb_StaffSignOnLogs table: the record ID, the staff
 * number, the IP address and location signed on from, the client's user agent and the sign-on
 * time. Every property is a plain get/set over its backing field with no validation, and the class
 * is serializable.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 员工登录日志（tb_StaffSignOnLogs）
	/// </summary>
	[System.Serializable]
	public class StaffSignOnLogs
	{
        public StaffSignOnLogs(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _userid;
		/// <summary>
		/// 员工编号
		/// </summary>
		public string UserId
		{
		    get{ return _userid; }
			set{ _userid = value;}
		}
		
		private string _ip;
		/// <summary>
		/// 登录 IP
		/// </summary>
		public string Ip
		{
		    get{ return _ip; }
			set{ _ip = value;}
		}
		
		private string _location;
		/// <summary>
		/// 登录地点
		/// </summary>
		public string Location
		{
		    get{ return _location; }
			set{ _location = value;}
		}
		
		private string _useragent;
		/// <summary>
		/// 客户端
		/// </summary>
		public string UserAgent
		{
		    get{ return _useragent; }
			set{ _useragent = value;}
		}
		
		private System.DateTime _time;
		/// <summary>
		/// 登录时间
		/// </summary>
		public System.DateTime Time
		{
		    get{ return _time; }
			set{ _time = value;}
		}
		
	}
}
