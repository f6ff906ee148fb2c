/*
 * Groups one address string and three directory path strings for the N8 server, with no parsing or
 * checks.
 */
using System.Collections.Generic;

namespace OBLERIX.Model.N8Process
{
	/// <summary>
	/// N8 服务器设置
	/// </summary>
	[System.Serializable]
	public class N8ServerConfig
	{
        public N8ServerConfig(){}
		
		/// <summary>
		/// Every value starts null and is stored exactly as given. Nothing here checks the address
		/// format, joins paths or confirms that a directory exists.
		/// </summary>
		private string _n8serveripaddress;
		/// <summary>
		/// 服务器地址
		/// </summary>
		public string N8ServerIpAddress
		{
		    get{ return _n8serveripaddress; }
			set{ _n8serveripaddress = value;}
		}
		
		/// <summary>
		/// The three directories are independent strings; none is built from the server address.
		/// </summary>
		private string _n8serveruserdirectory;
		/// <summary>
		/// 用户目录
		/// </summary>
		public string N8ServerUserDirectory
		{
		    get{ return _n8serveruserdirectory; }
			set{ _n8serveruserdirectory = value;}
		}
		
		private string _n8serverstatisticsdirectory;
		/// <summary>
		/// 统计目录
		/// </summary>
		public string N8ServerStatisticsDirectory
		{
		    get{ return _n8serverstatisticsdirectory; }
			set{ _n8serverstatisticsdirectory = value;}
		}
		
		private string _n8productconfigdirectory;
		/// <summary>
		/// 商品配置目录
		/// </summary>
		public string N8ProductConfigDirectory
		{
		    get{ return _n8productconfigdirectory; }
			set{ _n8productconfigdirectory = value;}
		}
		
	}
}
