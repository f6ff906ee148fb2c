/*
 * Serializable record of one sales order, with customer, shop, staff, photo, quantity, money and
 * audit data. Every property is an unchecked wrapper over a private field, so the object holds
 * whatever the caller assigns. No totals, links or defaults are computed here. A fresh instance
 * has null strings, zero numbers and DateTime.MinValue for its creation time.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpTwoSalesOrder
	{
        /// <summary>
        /// Declared explicitly, so a parameterless constructor remains even if other constructors
        /// are added; otherwise adding one would remove the implicit default.
        /// </summary>
        public Model_ErpTwoSalesOrder(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _tsorder_category;
		public string Tsorder_Category
		{
		    get{ return _tsorder_category; }
			set{ _tsorder_category = value;}
		}
		
		/// <summary>
		/// Non-nullable, so an order whose creation time was never assigned reads DateTime.MinValue
		/// here.
		/// </summary>
		private System.DateTime _tsorder_createdatetime;
		public System.DateTime Tsorder_CreateDatetime
		{
		    get{ return _tsorder_createdatetime; }
			set{ _tsorder_createdatetime = value;}
		}
		
		private string _tsorder_createname;
		public string Tsorder_CreateName
		{
		    get{ return _tsorder_createname; }
			set{ _tsorder_createname = value;}
		}
		
		private string _tsorder_customername;
		public string Tsorder_CustomerName
		{
		    get{ return _tsorder_customername; }
			set{ _tsorder_customername = value;}
		}
		
		private string _tsorder_customernumber;
		public string Tsorder_CustomerNumber
		{
		    get{ return _tsorder_customernumber; }
			set{ _tsorder_customernumber = value;}
		}
		
		private string _tsorder_dividedshop;
		public string Tsorder_DividedShop
		{
		    get{ return _tsorder_dividedshop; }
			set{ _tsorder_dividedshop = value;}
		}
		
		/// <summary>
		/// Decimal amount, 0m by default; no sign or precision rule is applied.
		/// </summary>
		private decimal _tsorder_money;
		public decimal Tsorder_Money
		{
		    get{ return _tsorder_money; }
			set{ _tsorder_money = value;}
		}
		
		private string _tsorder_name;
		public string Tsorder_Name
		{
		    get{ return _tsorder_name; }
			set{ _tsorder_name = value;}
		}
		
		private string _tsorder_number;
		public string Tsorder_Number
		{
		    get{ return _tsorder_number; }
			set{ _tsorder_number = value;}
		}
		
		private string _tsorder_opensingle;
		public string Tsorder_OpenSingle
		{
		    get{ return _tsorder_opensingle; }
			set{ _tsorder_opensingle = value;}
		}
		
		private string _tsorder_personhandling;
		public string Tsorder_PersonHandling
		{
		    get{ return _tsorder_personhandling; }
			set{ _tsorder_personhandling = value;}
		}
		
		private string _tsorder_photography;
		public string Tsorder_Photography
		{
		    get{ return _tsorder_photography; }
			set{ _tsorder_photography = value;}
		}
		
		private string _tsorder_photonames;
		public string Tsorder_PhotoNames
		{
		    get{ return _tsorder_photonames; }
			set{ _tsorder_photonames = value;}
		}
		
		/// <summary>
		/// Plain int, 0 when unset. It is independent of Tsorder_PhotoPickupName, and nothing here
		/// keeps the two consistent.
		/// </summary>
		private int _tsorder_photopickup;
		public int Tsorder_PhotoPickup
		{
		    get{ return _tsorder_photopickup; }
			set{ _tsorder_photopickup = value;}
		}
		
		private string _tsorder_photopickupname;
		public string Tsorder_PhotoPickupName
		{
		    get{ return _tsorder_photopickupname; }
			set{ _tsorder_photopickupname = value;}
		}
		
		/// <summary>
		/// Quantity is stored as a string, so "3" and "three" are both accepted. Any arithmetic on
		/// it needs parsing by the caller, and that parsing fails on non-numeric text.
		/// </summary>
		private string _tsorder_quantity;
		public string Tsorder_Quantity
		{
		    get{ return _tsorder_quantity; }
			set{ _tsorder_quantity = value;}
		}
		
		private string _tsorder_remark;
		public string Tsorder_Remark
		{
		    get{ return _tsorder_remark; }
			set{ _tsorder_remark = value;}
		}
		
		private string _tsorder_telephone;
		public string Tsorder_Telephone
		{
		    get{ return _tsorder_telephone; }
			set{ _tsorder_telephone = value;}
		}
		
		private string _tsorder_updatename;
		public string Tsorder_UpdateName
		{
		    get{ return _tsorder_updatename; }
			set{ _tsorder_updatename = value;}
		}
		
	}
}
