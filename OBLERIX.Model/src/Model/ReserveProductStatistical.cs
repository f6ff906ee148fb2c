/*
 * Holds one reserved order product together with how it has been used: whether it is used or
 * deleted, the quantity, batch and price used, and the name and quantity of the product it was
 * upgraded to. All values are plain settable properties. The only logic is ExistProduct, which
 * decides whether another order product line is this reserved product. The parameterless
 * constructor leaves OrderReserveProduct null, so ExistProduct returns false until it is set.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// 预约商品的使用统计
	/// </summary>
	[System.Serializable]
	public class ReserveProductStatistical
	{
        public ReserveProductStatistical(){}
		
		private Model_ErpOrderProductList _orderreserveproduct;
		/// <summary>
		/// 预约商品
		/// </summary>
		public Model_ErpOrderProductList OrderReserveProduct
		{
		    get{ return _orderreserveproduct; }
			set{ _orderreserveproduct = value;}
		}
		
		private bool _isused;
		/// <summary>
		/// 是否已使用
		/// </summary>
		public bool IsUsed
		{
		    get{ return _isused; }
			set{ _isused = value;}
		}
		
		private bool _isdelete;
		/// <summary>
		/// 是否已删除
		/// </summary>
		public bool IsDelete
		{
		    get{ return _isdelete; }
			set{ _isdelete = value;}
		}
		
		private int _usedquantity;
		/// <summary>
		/// 使用数量
		/// </summary>
		public int UsedQuantity
		{
		    get{ return _usedquantity; }
			set{ _usedquantity = value;}
		}
		
		private int _usedbatch;
		/// <summary>
		/// 使用批次
		/// </summary>
		public int UsedBatch
		{
		    get{ return _usedbatch; }
			set{ _usedbatch = value;}
		}
		
		private decimal _usedprice;
		/// <summary>
		/// 使用价格
		/// </summary>
		public decimal UsedPrice
		{
		    get{ return _usedprice; }
			set{ _usedprice = value;}
		}
		
		private string _upgradednewproductname;
		/// <summary>
		/// 升级后的商品名称
		/// </summary>
		public string UpgradedNewProductName
		{
		    get{ return _upgradednewproductname; }
			set{ _upgradednewproductname = value;}
		}
		
		private int _upgradednewproductquantity;
		/// <summary>
		/// 升级后的商品数量
		/// </summary>
		public int UpgradedNewProductQuantity
		{
		    get{ return _upgradednewproductquantity; }
			set{ _upgradednewproductquantity = value;}
		}
		
		/// <summary>
		/// 由预约商品创建
		/// </summary>
		public ReserveProductStatistical(Model_ErpOrderProductList orderReserveProduct)
		{
			_orderreserveproduct = orderReserveProduct;
		}

		/// <summary>
		/// 指定的订单商品是否就是这个预约商品（同一 ID，或同一商品唯一标识）
		/// </summary>
		public bool ExistProduct(Model_ErpOrderProductList orderProduct)
		{
			if (orderProduct == null || OrderReserveProduct == null)
				return false;
			if (orderProduct.ID == OrderReserveProduct.ID)
				return true;
			// An equal ID matches at once. Otherwise the unique identity decides, but only when
			// the given product's identity is non-empty, so two lines with different IDs and empty
			// identities do not match. Example: IDs 3 and 5 with identities "A1" and "A1" match,
			// but with "" and "" they do not.
			return !string.IsNullOrEmpty(orderProduct.OPlist_UniquelyIdentity)
				&& orderProduct.OPlist_UniquelyIdentity == OrderReserveProduct.OPlist_UniquelyIdentity;
		}

	}
}
