namespace OBLERIX.Model
{
	/// <summary>
	/// 系统人员（所属门店）
	/// </summary>
	[System.Serializable]
	public class SysPersonnel
	{
        public SysPersonnel(){}
		
		private string _divishop;
		/// <summary>
		/// 所属门店
		/// </summary>
		public string diviShop
		{
		    get{ return _divishop; }
			set{ _divishop = value;}
		}
		
	}
}
