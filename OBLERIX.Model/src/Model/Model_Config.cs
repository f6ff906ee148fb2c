/*
 * Holds local connection and photo-import settings, with defaults from field initializers: empty
 * strings, port 8500 and import switched off.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 本机系统配置文件（Config/System.config 的 sys_configuration 节点）
	/// </summary>
	[System.Serializable]
	public class Model_Config
	{
        public Model_Config(){}	
		
		/// <summary>
		/// Starts as an empty string rather than null, so string operations on a fresh instance do
		/// not meet null.
		/// </summary>
		private string _serverhostorip = "";
		/// <summary>
		/// 服务器地址
		/// </summary>
		public string ServerHostOrIP
		{
		    get{ return _serverhostorip; }		
			set{ _serverhostorip = value;}
		} 		
		
		/// <summary>
		/// Defaults to 8500. Any int is accepted here, with no range check against 1–65535.
		/// </summary>
		private int _serverport = 8500;
		/// <summary>
		/// 服务端口
		/// </summary>
		public int ServerPort
		{
		    get{ return _serverport; }		
			set{ _serverport = value;}
		} 		
		
		private string _historyusers = "";
		/// <summary>
		/// 登录过的用户名，以 | 分隔
		/// </summary>
		public string HistoryUsers
		{
		    get{ return _historyusers; }		
			set{ _historyusers = value;}
		} 		
		
		/// <summary>
		/// Empty by default, like every path field here.
		/// </summary>
		private string _localcachedisk = "";
		/// <summary>
		/// 本地缓存所在磁盘
		/// </summary>
		public string LocalCacheDisk
		{
		    get{ return _localcachedisk; }		
			set{ _localcachedisk = value;}
		} 		
		
		private string _localimportpath = "";
		/// <summary>
		/// 本地导入相片的目录
		/// </summary>
		public string LocalImportPath
		{
		    get{ return _localimportpath; }		
			set{ _localimportpath = value;}
		} 		
		
		/// <summary>
		/// Off by default, so local photo import stays disabled until this is set to true.
		/// </summary>
		private bool _isopenlocalimportphoto = false;
		/// <summary>
		/// 是否开启本地导入相片
		/// </summary>
		public bool IsOpenLocalImportPhoto
		{
		    get{ return _isopenlocalimportphoto; }		
			set{ _isopenlocalimportphoto = value;}
		} 		
		
	}
}
