/*
 * Holds system-wide switches and limits as plain fields with no validation. All thirteen flags
 * start false, the two minute counts start at 0, ticket copies start at 1 and report page size
 * starts at 20. A freshly constructed object, or any property a caller never sets, carries these
 * defaults. No numeric value is cross-checked against the flag it pairs with.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 系统全局设置（以 Xml 存于系统配置表）
	/// </summary>
	[System.Serializable]
	public class Model_SystemGlobalSetting
	{
        public Model_SystemGlobalSetting(){}	
		
		/// <summary>
		/// The explicit false initializers match the bool default; they show the starting value
		/// rather than change it.
		/// </summary>
		private bool _isenablephotoedition = false;
		/// <summary>
		/// 是否开启照片编辑器编辑功能
		/// </summary>
		public bool IsEnablePhotoEdition
		{
		    get{ return _isenablephotoedition; }		
			set{ _isenablephotoedition = value;}
		} 		
		
		private bool _isenablephotostyle = false;
		/// <summary>
		/// 是否启用相片风格
		/// </summary>
		public bool IsEnablePhotoStyle
		{
		    get{ return _isenablephotostyle; }		
			set{ _isenablephotostyle = value;}
		} 		
		
		private bool _iscustomordernumber = false;
		/// <summary>
		/// 是否自定义订单号
		/// </summary>
		public bool IsCustomOrderNumber
		{
		    get{ return _iscustomordernumber; }		
			set{ _iscustomordernumber = value;}
		} 		
		
		private bool _isloginautoopenindex = false;
		/// <summary>
		/// 登录后是否自动打开首页
		/// </summary>
		public bool IsLoginAutoOpenIndex
		{
		    get{ return _isloginautoopenindex; }		
			set{ _isloginautoopenindex = value;}
		} 		
		
		private bool _enabledidnumber = false;
		/// <summary>
		/// 是否启用身份证号
		/// </summary>
		public bool EnabledIDNumber
		{
		    get{ return _enabledidnumber; }		
			set{ _enabledidnumber = value;}
		} 		
		
		private bool _enableordercostcontrolsystem = false;
		/// <summary>
		/// 是否启用订单成本控制
		/// </summary>
		public bool EnableOrderCostControlSystem
		{
		    get{ return _enableordercostcontrolsystem; }		
			set{ _enableordercostcontrolsystem = value;}
		} 		
		
		private bool _filmselectionremindtimesout = false;
		/// <summary>
		/// 选片超时是否提醒
		/// </summary>
		public bool FilmSelectionRemindTimesOut
		{
		    get{ return _filmselectionremindtimesout; }		
			set{ _filmselectionremindtimesout = value;}
		} 		
		
		/// <summary>
		/// Pairs with FilmSelectionRemindTimesOut. Any int, including 0 or a negative value, is
		/// stored as given.
		/// </summary>
		private int _filmselectiontimesoutminute = 0;
		/// <summary>
		/// 选片超时分钟数
		/// </summary>
		public int FilmSelectionTimesOutMinute
		{
		    get{ return _filmselectiontimesoutminute; }		
			set{ _filmselectiontimesoutminute = value;}
		} 		
		
		/// <summary>
		/// Flags and their minute values are set separately; turning a flag on does not change its
		/// paired count.
		/// </summary>
		private bool _withoutoperatingautomaticlogout = false;
		/// <summary>
		/// 无操作时是否自动注销
		/// </summary>
		public bool WithoutOperatingAutomaticLogout
		{
		    get{ return _withoutoperatingautomaticlogout; }		
			set{ _withoutoperatingautomaticlogout = value;}
		} 		
		
		/// <summary>
		/// Pairs with WithoutOperatingAutomaticLogout and, like the film selection timeout, is
		/// stored as given with no lower bound.
		/// </summary>
		private int _automaticlogoutminute = 0;
		/// <summary>
		/// 无操作自动注销的分钟数
		/// </summary>
		public int AutomaticLogoutMinute
		{
		    get{ return _automaticlogoutminute; }		
			set{ _automaticlogoutminute = value;}
		} 		
		
		private bool _printtraditionalinvoice = false;
		/// <summary>
		/// 是否打印传统小票
		/// </summary>
		public bool PrintTraditionalInvoice
		{
		    get{ return _printtraditionalinvoice; }		
			set{ _printtraditionalinvoice = value;}
		} 		
		
		/// <summary>
		/// Starts at 1 rather than 0, so an object that never assigns it reads as one copy.
		/// </summary>
		private int _ticketprintingnumber = 1;
		/// <summary>
		/// 小票打印份数
		/// </summary>
		public int TicketPrintingNumber
		{
		    get{ return _ticketprintingnumber; }		
			set{ _ticketprintingnumber = value;}
		} 		
		
		private bool _referralamountpaidpoints = false;
		/// <summary>
		/// 转介绍是否按实收金额计积分
		/// </summary>
		public bool ReferralAmountPaidPoints
		{
		    get{ return _referralamountpaidpoints; }		
			set{ _referralamountpaidpoints = value;}
		} 		
		
		private bool _servicecompletedaddpiecerate = false;
		/// <summary>
		/// 服务完成时是否计件
		/// </summary>
		public bool ServiceCompletedAddPieceRate
		{
		    get{ return _servicecompletedaddpiecerate; }		
			set{ _servicecompletedaddpiecerate = value;}
		} 		
		
		private bool _thirdonlinepay = false;
		/// <summary>
		/// 是否启用第三方在线支付
		/// </summary>
		public bool ThirdOnlinePay
		{
		    get{ return _thirdonlinepay; }		
			set{ _thirdonlinepay = value;}
		} 		
		
		/// <summary>
		/// Starts at 20. No lower bound is applied here, so 0 or a negative value passes through
		/// unchanged.
		/// </summary>
		private int _reportformpagesize = 20;
		/// <summary>
		/// 报表每页行数
		/// </summary>
		public int ReportFormPageSize
		{
		    get{ return _reportformpagesize; }		
			set{ _reportformpagesize = value;}
		} 		
		
		private bool _useembeddedcolormanagement = false;
		/// <summary>
		/// 是否使用图片内嵌的色彩管理
		/// </summary>
		public bool UseEmbeddedColorManagement
		{
		    get{ return _useembeddedcolormanagement; }		
			set{ _useembeddedcolormanagement = value;}
		} 		
		
	}
}
