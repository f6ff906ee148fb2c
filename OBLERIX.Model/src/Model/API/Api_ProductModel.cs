/*
 * Serializable line item for one product in an API order. Api_ErpOrderModel reads ProductName and
 * ProductQuantity for its log text and multiplies ProductCostPrice by ProductQuantity for its cost
 * total. No shown code reads the other fields; they are carried as given.
 */
namespace OBLERIX.Model.API
{
	[System.Serializable]
	public class Api_ProductModel
	{
        public Api_ProductModel(){}
		
		private string _groupname;
		public string GroupName
		{
		    get{ return _groupname; }
			set{ _groupname = value;}
		}
		
		private string _productcategory;
		public string ProductCategory
		{
		    get{ return _productcategory; }
			set{ _productcategory = value;}
		}
		
		/// <summary>
		/// Per-unit cost as a decimal. The order total multiplies it by ProductQuantity, so 4.50
		/// with quantity 2 adds 9.00.
		/// </summary>
		private decimal _productcostprice;
		public decimal ProductCostPrice
		{
		    get{ return _productcostprice; }
			set{ _productcostprice = value;}
		}
		
		private string _productname;
		public string ProductName
		{
		    get{ return _productname; }
			set{ _productname = value;}
		}
		
		private string _productnumber;
		public string ProductNumber
		{
		    get{ return _productnumber; }
			set{ _productnumber = value;}
		}
		
		private string _productorderid;
		public string ProductOrderID
		{
		    get{ return _productorderid; }
			set{ _productorderid = value;}
		}
		
		/// <summary>
		/// An int separate from ProductQuantity. The order's cost and log helpers read only
		/// ProductQuantity.
		/// </summary>
		private int _productpquantity;
		public int ProductPQuantity
		{
		    get{ return _productpquantity; }
			set{ _productpquantity = value;}
		}
		
		private int _productquantity;
		public int ProductQuantity
		{
		    get{ return _productquantity; }
			set{ _productquantity = value;}
		}
		
		/// <summary>
		/// Left out of the order's cost total, which uses ProductCostPrice only.
		/// </summary>
		private decimal _productsaleprice;
		public decimal ProductSalePrice
		{
		    get{ return _productsaleprice; }
			set{ _productsaleprice = value;}
		}
		
		private string _productunit;
		public string ProductUnit
		{
		    get{ return _productunit; }
			set{ _productunit = value;}
		}
		
		private string _producturgent;
		public string ProductUrgent
		{
		    get{ return _producturgent; }
			set{ _producturgent = value;}
		}
		
		private string _source;
		public string Source
		{
		    get{ return _source; }
			set{ _source = value;}
		}
		
		private string _strremark;
		public string strRemark
		{
		    get{ return _strremark; }
			set{ _strremark = value;}
		}
		
		/// <summary>
		/// Kept as text rather than a DateTime, so anything that needs a time must parse it.
		/// </summary>
		private string _urgenttime;
		public string UrgentTime
		{
		    get{ return _urgenttime; }
			set{ _urgenttime = value;}
		}
		
	}
}
