/*
 * Carries a record that joins a purchase number and a product number with vendor, person, price,
 * quantity, time and status data, plus acceptance details and a storage status. Each property
 * wraps its own field without checks, so the purchase and acceptance parts can be filled in at
 * different times.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpPurchaseProduct
	{
        public Model_ErpPurchaseProduct(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _ppt_acceptancename;
		public string Ppt_AcceptanceName
		{
		    get{ return _ppt_acceptancename; }
			set{ _ppt_acceptancename = value;}
		}
		
		/// <summary>
		/// The accepted and purchased quantities are separate ints, and nothing caps acceptance at
		/// the purchased amount, so 5 accepted against 3 purchased is stored as given.
		/// </summary>
		private int _ppt_acceptancequantity;
		public int Ppt_AcceptanceQuantity
		{
		    get{ return _ppt_acceptancequantity; }
			set{ _ppt_acceptancequantity = value;}
		}
		
		/// <summary>
		/// The acceptance time and the purchase time both default to DateTime.MinValue until they
		/// are assigned.
		/// </summary>
		private System.DateTime _ppt_acceptancetime;
		public System.DateTime Ppt_AcceptanceTime
		{
		    get{ return _ppt_acceptancetime; }
			set{ _ppt_acceptancetime = value;}
		}
		
		private string _ppt_productcategory;
		public string Ppt_ProductCategory
		{
		    get{ return _ppt_productcategory; }
			set{ _ppt_productcategory = value;}
		}
		
		private string _ppt_productnumber;
		public string Ppt_ProductNumber
		{
		    get{ return _ppt_productnumber; }
			set{ _ppt_productnumber = value;}
		}
		
		private string _ppt_purchasenumber;
		public string Ppt_PurchaseNumber
		{
		    get{ return _ppt_purchasenumber; }
			set{ _ppt_purchasenumber = value;}
		}
		
		private string _ppt_purchaseperson;
		public string Ppt_PurchasePerson
		{
		    get{ return _ppt_purchaseperson; }
			set{ _ppt_purchaseperson = value;}
		}
		
		private decimal _ppt_purchaseprice;
		public decimal Ppt_PurchasePrice
		{
		    get{ return _ppt_purchaseprice; }
			set{ _ppt_purchaseprice = value;}
		}
		
		private int _ppt_purchasequantity;
		public int Ppt_PurchaseQuantity
		{
		    get{ return _ppt_purchasequantity; }
			set{ _ppt_purchasequantity = value;}
		}
		
		/// <summary>
		/// The purchase status and the storage status below are independent strings, and changing
		/// one never updates the other.
		/// </summary>
		private string _ppt_purchasestatus;
		public string Ppt_PurchaseStatus
		{
		    get{ return _ppt_purchasestatus; }
			set{ _ppt_purchasestatus = value;}
		}
		
		private System.DateTime _ppt_purchasetime;
		public System.DateTime Ppt_PurchaseTime
		{
		    get{ return _ppt_purchasetime; }
			set{ _ppt_purchasetime = value;}
		}
		
		private string _ppt_purchasevendor;
		public string Ppt_PurchaseVendor
		{
		    get{ return _ppt_purchasevendor; }
			set{ _ppt_purchasevendor = value;}
		}
		
		private string _ppt_remark;
		public string Ppt_Remark
		{
		    get{ return _ppt_remark; }
			set{ _ppt_remark = value;}
		}
		
		private string _ppt_storagestatus;
		public string Ppt_StorageStatus
		{
		    get{ return _ppt_storagestatus; }
			set{ _ppt_storagestatus = value;}
		}
		
	}
}
