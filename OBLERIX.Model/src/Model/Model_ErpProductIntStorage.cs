/*
 * Carries a record that pairs a product number and category with a purchase price, a quantity and
 * a vendor, plus the creator, creation time, shop and a remark. Every property is a plain wrapper
 * over a private field.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpProductIntStorage
	{
        public Model_ErpProductIntStorage(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _pis_createdatetime;
		public System.DateTime Pis_CreateDatetime
		{
		    get{ return _pis_createdatetime; }
			set{ _pis_createdatetime = value;}
		}
		
		private string _pis_createname;
		public string Pis_CreateName
		{
		    get{ return _pis_createname; }
			set{ _pis_createname = value;}
		}
		
		private string _pis_dividedshop;
		public string Pis_DividedShop
		{
		    get{ return _pis_dividedshop; }
			set{ _pis_dividedshop = value;}
		}
		
		private string _pis_productcategory;
		public string Pis_ProductCategory
		{
		    get{ return _pis_productcategory; }
			set{ _pis_productcategory = value;}
		}
		
		private string _pis_productnumber;
		public string Pis_ProductNumber
		{
		    get{ return _pis_productnumber; }
			set{ _pis_productnumber = value;}
		}
		
		/// <summary>
		/// The price is decimal and the quantity is an int, so a product such as 2.50 × 4 = 10.00
		/// stays exact in decimal; no total is stored here.
		/// </summary>
		private decimal _pis_purchaseprice;
		public decimal Pis_PurchasePrice
		{
		    get{ return _pis_purchaseprice; }
			set{ _pis_purchaseprice = value;}
		}
		
		/// <summary>
		/// No sign or range check is applied, so zero or a negative count is kept as given.
		/// </summary>
		private int _pis_purchasequantity;
		public int Pis_PurchaseQuantity
		{
		    get{ return _pis_purchasequantity; }
			set{ _pis_purchasequantity = value;}
		}
		
		private string _pis_purchasevendor;
		public string Pis_PurchaseVendor
		{
		    get{ return _pis_purchasevendor; }
			set{ _pis_purchasevendor = value;}
		}
		
		private string _pis_remark;
		public string Pis_Remark
		{
		    get{ return _pis_remark; }
			set{ _pis_remark = value;}
		}
		
	}
}
