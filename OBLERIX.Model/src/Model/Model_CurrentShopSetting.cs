/*
 * Holds shop-level settings: the store number and five order-number prefixes packed into one
 * ';'-separated string. OrdersNumberPrefixObj parses that string in its constructor and rebuilds
 * it in ToString, so the prefixes can be stored as text and read back.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 本店设置（以 Xml 存于系统配置表）
	/// </summary>
	[System.Serializable]
	public class Model_CurrentShopSetting
	{
        public Model_CurrentShopSetting(){}	
		
		private string _studiostorenumbers = "";
		/// <summary>
		/// 本店编号
		/// </summary>
		public string StudioStoreNumbers
		{
		    get{ return _studiostorenumbers; }		
			set{ _studiostorenumbers = value;}
		} 		
		
		/// <summary>
		/// Built from an empty string, which gives five empty prefixes, so the property is not null
		/// on a new instance.
		/// </summary>
		private OrdersNumberPrefixObj _ordersnumberprefixname = new OrdersNumberPrefixObj("");
		/// <summary>
		/// 各类订单号的前缀
		/// </summary>
		public OrdersNumberPrefixObj OrdersNumberPrefixName
		{
		    get{ return _ordersnumberprefixname; }		
			set{ _ordersnumberprefixname = value;}
		} 		
		
		/// <summary>
		/// 订单号前缀，存为以 ; 分隔的五段：婚纱;儿童;写真;婚庆服务;其它预约
		/// </summary>
		[System.Serializable]
		public class OrdersNumberPrefixObj
		{
			public OrdersNumberPrefixObj(string setValue = "")
			{
				// Null becomes "", which splits into a single empty part and so falls through to
				// the defaults.
				string[] set = (setValue ?? "").Split(';');
				// Only exactly five parts are accepted. "A; B;C;D;E" gives the trimmed prefixes A,
				// B, C, D and E, while "A;B" or six parts leave all five as empty strings.
				if (set.Length == 5)
				{
					WeddingOrdersPrefix = set[0].Trim();
					ChildrensOrdersPrefix = set[1].Trim();
					PhotoOrdersPrefix = set[2].Trim();
					WeddingServicesPrefix = set[3].Trim();
					OtherAppointmentsPrefix = set[4].Trim();
				}
			}

			private string _weddingordersprefix = "";
			/// <summary>
			/// 婚纱订单前缀
			/// </summary>
			public string WeddingOrdersPrefix
			{
				get { return _weddingordersprefix; }
				set { _weddingordersprefix = value; }
			}

			private string _childrensordersprefix = "";
			/// <summary>
			/// 儿童订单前缀
			/// </summary>
			public string ChildrensOrdersPrefix
			{
				get { return _childrensordersprefix; }
				set { _childrensordersprefix = value; }
			}

			private string _photoordersprefix = "";
			/// <summary>
			/// 写真订单前缀
			/// </summary>
			public string PhotoOrdersPrefix
			{
				get { return _photoordersprefix; }
				set { _photoordersprefix = value; }
			}

			private string _weddingservicesprefix = "";
			/// <summary>
			/// 婚庆服务前缀
			/// </summary>
			public string WeddingServicesPrefix
			{
				get { return _weddingservicesprefix; }
				set { _weddingservicesprefix = value; }
			}

			private string _otherappointmentsprefix = "";
			/// <summary>
			/// 其它预约前缀
			/// </summary>
			public string OtherAppointmentsPrefix
			{
				get { return _otherappointmentsprefix; }
				set { _otherappointmentsprefix = value; }
			}

			/// <summary>
			/// Joins the prefixes in constructor order with no spaces, so ";;;;" reads back as five
			/// empty prefixes. A prefix containing ';' would change the part count and would not
			/// read back.
			/// </summary>
			public override string ToString()
			{
				return WeddingOrdersPrefix + ";" + ChildrensOrdersPrefix + ";" + PhotoOrdersPrefix + ";" + WeddingServicesPrefix + ";" + OtherAppointmentsPrefix;
			}
		}
	}
}
