namespace OBLERIX.Model
{
	/// <summary>
	/// 订单（订单号）
	/// </summary>
	[System.Serializable]
	public class ERPOrders
	{
        public ERPOrders(){}
		
		private string _ord_number;
		/// <summary>
		/// 订单号
		/// </summary>
		public string Ord_Number
		{
		    get{ return _ord_number; }
			set{ _ord_number = value;}
		}
		
	}
}
