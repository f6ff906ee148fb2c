/*
 * Carries one order sent through the API: order identity and numbering, customer and referral
 * data, package details, staff and client info, and three item lists for products, services and
 * sights. Besides plain properties it offers read-only helpers that turn those lists into log text
 * and cost totals. Each helper reads one list and handles a null list by returning an empty string
 * or zero, so callers can use them before, or without, filling every list. The constructor sets
 * nothing, so every list starts null and every flag starts false.
 */
namespace OBLERIX.Model.API
{
	[System.Serializable]
	public class Api_ErpOrderModel
	{
        public Api_ErpOrderModel(){}
		
		/// <summary>
		/// Like every bool flag in this class, this starts false until a caller sets it.
		/// </summary>
		private bool _bchkcheckbox;
		public bool bChkCheckBox
		{
		    get{ return _bchkcheckbox; }
			set{ _bchkcheckbox = value;}
		}
		
		private bool _bisshowintoregisterandintobottom;
		public bool bIsShowIntoRegisterAndIntoBottom
		{
		    get{ return _bisshowintoregisterandintobottom; }
			set{ _bisshowintoregisterandintobottom = value;}
		}
		
		private bool _bisshowsinceordernumber;
		public bool bIsShowSinceOrderNumber
		{
		    get{ return _bisshowsinceordernumber; }
			set{ _bisshowsinceordernumber = value;}
		}
		
		private bool _chktransactmembercard;
		public bool chkTransactmemberCard
		{
		    get{ return _chktransactmembercard; }
			set{ _chktransactmembercard = value;}
		}
		
		private string _comesinglelotnumber;
		public string ComeSingleLotNumber
		{
		    get{ return _comesinglelotnumber; }
			set{ _comesinglelotnumber = value;}
		}
		
		/// <summary>
		/// Holds Api_CustomerModel entries and is null until assigned; none of the helpers below
		/// read it.
		/// </summary>
		private System.Collections.Generic.List<Api_CustomerModel> _customerdata;
		public System.Collections.Generic.List<Api_CustomerModel> customerData
		{
		    get{ return _customerdata; }
			set{ _customerdata = value;}
		}
		
		private string _customprefix;
		public string CustomPrefix
		{
		    get{ return _customprefix; }
			set{ _customprefix = value;}
		}
		
		private decimal _dec_orderdiscounts;
		public decimal dec_OrderDiscounts
		{
		    get{ return _dec_orderdiscounts; }
			set{ _dec_orderdiscounts = value;}
		}
		
		private string _dividedshop;
		public string dividedShop
		{
		    get{ return _dividedshop; }
			set{ _dividedshop = value;}
		}
		
		private string _friend_customernumber;
		public string friend_CustomerNumber
		{
		    get{ return _friend_customernumber; }
			set{ _friend_customernumber = value;}
		}
		
		private string _gp_introducercustomerid;
		public string GP_IntroducerCustomerID
		{
		    get{ return _gp_introducercustomerid; }
			set{ _gp_introducercustomerid = value;}
		}
		
		private bool _ismagess;
		public bool IsMagess
		{
		    get{ return _ismagess; }
			set{ _ismagess = value;}
		}
		
		private Model_ErpCustomer _modelfriends;
		public Model_ErpCustomer modelFriends
		{
		    get{ return _modelfriends; }
			set{ _modelfriends = value;}
		}
		
		private Model_ErpMemberCardViceCard _modelvicecard;
		public Model_ErpMemberCardViceCard modelViceCard
		{
		    get{ return _modelvicecard; }
			set{ _modelvicecard = value;}
		}
		
		private string _ordergroupnumber;
		public string OrderGroupNumber
		{
		    get{ return _ordergroupnumber; }
			set{ _ordergroupnumber = value;}
		}
		
		private int _orderid;
		public int OrderID
		{
		    get{ return _orderid; }
			set{ _orderid = value;}
		}
		
		/// <summary>
		/// Read by GetOrderProuctContentDetails and ProductAmount; a null list makes them return ""
		/// and 0.
		/// </summary>
		private System.Collections.Generic.List<Api_ProductModel> _orderproductdata;
		public System.Collections.Generic.List<Api_ProductModel> OrderProductData
		{
		    get{ return _orderproductdata; }
			set{ _orderproductdata = value;}
		}
		
		/// <summary>
		/// Read by GetOrderServiceContentDetails and ServiceAmount; a null list makes them return
		/// "" and 0.
		/// </summary>
		private System.Collections.Generic.List<Api_ServiceModel> _orderservicedata;
		public System.Collections.Generic.List<Api_ServiceModel> OrderServiceData
		{
		    get{ return _orderservicedata; }
			set{ _orderservicedata = value;}
		}
		
		/// <summary>
		/// Holds Api_StagesModel entries and feeds three helpers: sight names, stage vice numbers
		/// and the parsed stage cost total.
		/// </summary>
		private System.Collections.Generic.List<Api_StagesModel> _ordersightdata;
		public System.Collections.Generic.List<Api_StagesModel> OrderSightData
		{
		    get{ return _ordersightdata; }
			set{ _ordersightdata = value;}
		}
		
		/// <summary>
		/// As an enum field it holds whichever member has value zero until a caller sets it.
		/// </summary>
		private OBLERIX.EnumPublic.OrderType _ordertype;
		public OBLERIX.EnumPublic.OrderType orderType
		{
		    get{ return _ordertype; }
			set{ _ordertype = value;}
		}
		
		/// <summary>
		/// Kept apart from bIsShowSinceOrderNumber; nothing here ties the flag to this number.
		/// </summary>
		private string _sinceordernumber;
		public string SinceOrderNumber
		{
		    get{ return _sinceordernumber; }
			set{ _sinceordernumber = value;}
		}
		
		private string _strbottomquantitypackage;
		public string strBottomQuantityPackage
		{
		    get{ return _strbottomquantitypackage; }
			set{ _strbottomquantitypackage = value;}
		}
		
		private string _strclientsource;
		public string StrClientSource
		{
		    get{ return _strclientsource; }
			set{ _strclientsource = value;}
		}
		
		private string _strhotelinfo;
		public string strHotelInfo
		{
		    get{ return _strhotelinfo; }
			set{ _strhotelinfo = value;}
		}
		
		private string _strmskmarriage;
		public string strMskMarriage
		{
		    get{ return _strmskmarriage; }
			set{ _strmskmarriage = value;}
		}
		
		private string _strnewordernumber;
		public string StrNewOrderNumber
		{
		    get{ return _strnewordernumber; }
			set{ _strnewordernumber = value;}
		}
		
		private string _strnumintobottom;
		public string strNumIntoBottom
		{
		    get{ return _strnumintobottom; }
			set{ _strnumintobottom = value;}
		}
		
		private string _strnumintoregister;
		public string strNumIntoRegister
		{
		    get{ return _strnumintoregister; }
			set{ _strnumintoregister = value;}
		}
		
		private string _strorderclass;
		public string strOrderClass
		{
		    get{ return _strorderclass; }
			set{ _strorderclass = value;}
		}
		
		private string _strorderperson;
		public string strOrderPerson
		{
		    get{ return _strorderperson; }
			set{ _strorderperson = value;}
		}
		
		private string _strorderpersonname;
		public string strOrderPersonName
		{
		    get{ return _strorderpersonname; }
			set{ _strorderpersonname = value;}
		}
		
		private string _strpackagename;
		public string strPackageName
		{
		    get{ return _strpackagename; }
			set{ _strpackagename = value;}
		}
		
		/// <summary>
		/// Kept as text; no helper in this class parses it, so any sum must convert it first.
		/// </summary>
		private string _strpackageprice;
		public string strPackagePrice
		{
		    get{ return _strpackageprice; }
			set{ _strpackageprice = value;}
		}
		
		private string _strparenttaoxiname;
		public string strParentTaoXiName
		{
		    get{ return _strparenttaoxiname; }
			set{ _strparenttaoxiname = value;}
		}
		
		private string _strreferralsclientphone;
		public string StrReferralsClientPhone
		{
		    get{ return _strreferralsclientphone; }
			set{ _strreferralsclientphone = value;}
		}
		
		private string _strreferralsmembercardnumber;
		public string StrReferralsMemberCardNumber
		{
		    get{ return _strreferralsmembercardnumber; }
			set{ _strreferralsmembercardnumber = value;}
		}
		
		private string _strregisterquantitypackage;
		public string strRegisterQuantityPackage
		{
		    get{ return _strregisterquantitypackage; }
			set{ _strregisterquantitypackage = value;}
		}
		
		private string _strremark;
		public string strRemark
		{
		    get{ return _strremark; }
			set{ _strremark = value;}
		}
		
		private string _strsaveclass;
		public string StrSaveClass
		{
		    get{ return _strsaveclass; }
			set{ _strsaveclass = value;}
		}
		
		private string _strstyle;
		public string strStyle
		{
		    get{ return _strstyle; }
			set{ _strstyle = value;}
		}
		
		private string _strtaoxicode;
		public string strTaoXiCode
		{
		    get{ return _strtaoxicode; }
			set{ _strtaoxicode = value;}
		}
		
		private string _strtaoxiname;
		public string strTaoXiName
		{
		    get{ return _strtaoxiname; }
			set{ _strtaoxiname = value;}
		}
		
		/// <summary>
		/// Text like strPackagePrice; this class never parses it.
		/// </summary>
		private string _strtaoxiprice;
		public string strTaoXiPrice
		{
		    get{ return _strtaoxiprice; }
			set{ _strtaoxiprice = value;}
		}
		
		/// <summary>
		/// Despite the str prefix this holds a DateTime, which is DateTime.MinValue until set.
		/// </summary>
		private System.DateTime _strtime;
		public System.DateTime strTime
		{
		    get{ return _strtime; }
			set{ _strtime = value;}
		}
		
		private string _struserid;
		public string strUserID
		{
		    get{ return _struserid; }
			set{ _struserid = value;}
		}
		
		private string _strusername;
		public string strUserName
		{
		    get{ return _strusername; }
			set{ _strusername = value;}
		}
		
		private string _strwebuseremployeeid;
		public string StrWebUserEmployeeID
		{
		    get{ return _strwebuseremployeeid; }
			set{ _strwebuseremployeeid = value;}
		}
		
		private string _user_ip;
		public string User_IP
		{
		    get{ return _user_ip; }
			set{ _user_ip = value;}
		}
		
		#region 订单内容明细与成本合计

		/// <summary>
		/// 景点明细（日志用）
		/// </summary>
		public string GetOrderSightsContentDetails()
		{
			// Starts empty so that a null or empty list returns "". Each sight then adds a
			// labelled name closed by a full-width semicolon, so sights A and B give
			// "[景点]A；[景点]B；".
			string content = "";
			if (OrderSightData == null)
				return content;
			// Entries must be non-null, because each one is dereferenced. This holds for every
			// helper below.
			foreach (Api_StagesModel item in OrderSightData)
			{
				content += "[景点]" + item.SightsOrderName + "；";
			}
			return content;
		}

		/// <summary>
		/// 分段明细（日志用）
		/// </summary>
		public string GetOrderStagesContentDetails()
		{
			// Reads the same OrderSightData list as the sight helper, because stage entries live
			// there. Only entries with a vice number are written.
			string content = "";
			if (OrderSightData == null)
				return content;
			foreach (Api_StagesModel item in OrderSightData)
			{
				// Skipping empty vice numbers keeps sight-only entries out of the stage log. For
				// example, vice number "V1" with time "10:00" gives "[分段]V1 10:00；".
				if (!string.IsNullOrEmpty(item.StagesViceNumber))
					content += "[分段]" + item.StagesViceNumber + " " + item.StagesReservationPhotographyTime + "；";
			}
			return content;
		}

		/// <summary>
		/// 商品明细（日志用）
		/// </summary>
		public string GetOrderProuctContentDetails()
		{
			// Each product adds its name and quantity, so name P with quantity 3 gives "[商品]P
			// x3；". A null list returns "".
			string content = "";
			if (OrderProductData == null)
				return content;
			foreach (Api_ProductModel item in OrderProductData)
			{
				content += "[商品]" + item.ProductName + " x" + item.ProductQuantity + "；";
			}
			return content;
		}

		/// <summary>
		/// 服务明细（日志用）
		/// </summary>
		public string GetOrderServiceContentDetails()
		{
			// Writes one labelled name per service. A null list returns "".
			string content = "";
			if (OrderServiceData == null)
				return content;
			foreach (Api_ServiceModel item in OrderServiceData)
			{
				content += "[服务]" + item.ServiceName + "；";
			}
			return content;
		}

		/// <summary>
		/// 商品成本合计（成本价 x 数量）
		/// </summary>
		public decimal ProductAmount()
		{
			// Sums cost price times quantity for each product. For example, 12.50×2 plus 3.00×5
			// gives 25.00+15.00=40.00. Sale price plays no part. Decimal arithmetic throws
			// OverflowException instead of wrapping if the total leaves the decimal range.
			decimal amount = 0;
			if (OrderProductData == null)
				return amount;
			foreach (Api_ProductModel item in OrderProductData)
			{
				// The int quantity widens to decimal, so a zero quantity adds nothing and a
				// negative one lowers the total.
				amount += item.ProductCostPrice * item.ProductQuantity;
			}
			return amount;
		}

		/// <summary>
		/// 服务成本合计
		/// </summary>
		public decimal ServiceAmount()
		{
			// Adds each service's cost once, since services carry no quantity. Services costing 80
			// and 120 give 200.
			decimal amount = 0;
			if (OrderServiceData == null)
				return amount;
			foreach (Api_ServiceModel item in OrderServiceData)
			{
				amount += item.ServiceCostPrice;
			}
			return amount;
		}

		/// <summary>
		/// 景点（分段）成本合计
		/// </summary>
		public decimal SightOrStageAmount()
		{
			// Stage costs are text on the entries, so each one is parsed before it is added.
			decimal amount = 0;
			if (OrderSightData == null)
				return amount;
			foreach (Api_StagesModel item in OrderSightData)
			{
				decimal price;
				// decimal.TryParse uses the current culture. Text that fails to parse, null
				// included, adds nothing, so under a culture with '.' as the decimal point, "30",
				// "abc" and "20.5" total 50.5.
				if (decimal.TryParse(item.SightsCostPrice, out price))
					amount += price;
			}
			return amount;
		}

		#endregion

	}
}
