/*
 * Holds per-machine settings and shares one current instance through a static property.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 本机设置
	/// </summary>
	[System.Serializable]
	public class MY_LocalSettings
	{
        public MY_LocalSettings(){}	

		/// <summary>
		/// Created when the type initializes, so MyLocalSettings is never null unless a caller
		/// assigns null. Assigning a new instance replaces it for every reader.
		/// </summary>
		private static MY_LocalSettings _mylocalsettings = new MY_LocalSettings();
		/// <summary>
		/// 当前本机设置
		/// </summary>
		public static MY_LocalSettings MyLocalSettings
		{
		    get{ return _mylocalsettings; }		
			set{ _mylocalsettings = value;}
		} 		
		
		/// <summary>
		/// Off by default, so numeric input is not also matched against self-assigned order numbers
		/// until this is set.
		/// </summary>
		private bool _ordernumbersearch = false;
		/// <summary>
		/// 输入数字查询时是否也按自编订单号查询
		/// </summary>
		public bool Ordernumbersearch
		{
		    get{ return _ordernumbersearch; }		
			set{ _ordernumbersearch = value;}
		} 		
		
	}
}
