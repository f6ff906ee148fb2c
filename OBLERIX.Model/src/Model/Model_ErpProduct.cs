/*
 * Carries a product record with identity, class, stock, pricing, image, status and audit fields.
 * There is no logic here. Each property reads and writes its own private field, so prices and
 * quantities are never checked for range, sign or consistency with each other. An unset field
 * keeps its language default: strings are null, numbers are 0, flags are false and dates are
 * DateTime.MinValue.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpProduct
	{
        public Model_ErpProduct(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Both the alarm quantity and the stock quantity below are ints, so they compare directly,
		/// but nothing in this class compares them.
		/// </summary>
		private int _prod_alarmquantity;
		public int Prod_AlarmQuantity
		{
		    get{ return _prod_alarmquantity; }
			set{ _prod_alarmquantity = value;}
		}
		
		private string _prod_availability;
		public string Prod_Availability
		{
		    get{ return _prod_availability; }
			set{ _prod_availability = value;}
		}
		
		private int _prod_batch;
		public int Prod_Batch
		{
		    get{ return _prod_batch; }
			set{ _prod_batch = value;}
		}
		
		/// <summary>
		/// The class and the class name are separate strings, and changing one leaves the other as
		/// it was, so the two can disagree unless callers set both.
		/// </summary>
		private string _prod_class;
		public string Prod_Class
		{
		    get{ return _prod_class; }
			set{ _prod_class = value;}
		}
		
		private string _prod_classname;
		public string Prod_ClassName
		{
		    get{ return _prod_classname; }
			set{ _prod_classname = value;}
		}
		
		/// <summary>
		/// The cost, purchase, sales and special prices are separate decimals, and no ordering is
		/// enforced between them.
		/// </summary>
		private decimal _prod_costprice;
		public decimal Prod_CostPrice
		{
		    get{ return _prod_costprice; }
			set{ _prod_costprice = value;}
		}
		
		private System.DateTime _prod_createdatetime;
		public System.DateTime Prod_CreateDatetime
		{
		    get{ return _prod_createdatetime; }
			set{ _prod_createdatetime = value;}
		}
		
		private string _prod_detail;
		public string Prod_Detail
		{
		    get{ return _prod_detail; }
			set{ _prod_detail = value;}
		}
		
		private string _prod_dividedshop;
		public string Prod_DividedShop
		{
		    get{ return _prod_dividedshop; }
			set{ _prod_dividedshop = value;}
		}
		
		private string _prod_expedited;
		public string Prod_Expedited
		{
		    get{ return _prod_expedited; }
			set{ _prod_expedited = value;}
		}
		
		/// <summary>
		/// The full-size image and the thumbnail below are independent strings, and neither is
		/// derived from the other.
		/// </summary>
		private string _prod_fullsizeimage;
		public string Prod_FullSizeImage
		{
		    get{ return _prod_fullsizeimage; }
			set{ _prod_fullsizeimage = value;}
		}
		
		private string _prod_introduction;
		public string Prod_Introduction
		{
		    get{ return _prod_introduction; }
			set{ _prod_introduction = value;}
		}
		
		/// <summary>
		/// Defaults to false, so a newly built product reads as not enabled until this is set.
		/// </summary>
		private bool _prod_isenabled;
		public bool Prod_IsEnabled
		{
		    get{ return _prod_isenabled; }
			set{ _prod_isenabled = value;}
		}
		
		private bool _prod_isretail;
		public bool Prod_IsRetail
		{
		    get{ return _prod_isretail; }
			set{ _prod_isretail = value;}
		}
		
		private string _prod_name;
		public string Prod_Name
		{
		    get{ return _prod_name; }
			set{ _prod_name = value;}
		}
		
		private string _prod_number;
		public string Prod_Number
		{
		    get{ return _prod_number; }
			set{ _prod_number = value;}
		}
		
		private decimal _prod_purchaseprice;
		public decimal Prod_PurchasePrice
		{
		    get{ return _prod_purchaseprice; }
			set{ _prod_purchaseprice = value;}
		}
		
		/// <summary>
		/// An int, unlike the decimal quantity in the piece commission record, so fractional stock
		/// cannot be stored here.
		/// </summary>
		private int _prod_quantity;
		public int Prod_Quantity
		{
		    get{ return _prod_quantity; }
			set{ _prod_quantity = value;}
		}
		
		private string _prod_remark;
		public string Prod_Remark
		{
		    get{ return _prod_remark; }
			set{ _prod_remark = value;}
		}
		
		private decimal _prod_salesprice;
		public decimal Prod_SalesPrice
		{
		    get{ return _prod_salesprice; }
			set{ _prod_salesprice = value;}
		}
		
		private decimal _prod_specialprice;
		public decimal Prod_SpecialPrice
		{
		    get{ return _prod_specialprice; }
			set{ _prod_specialprice = value;}
		}
		
		private string _prod_thumbnail;
		public string Prod_Thumbnail
		{
		    get{ return _prod_thumbnail; }
			set{ _prod_thumbnail = value;}
		}
		
		private string _prod_unit;
		public string Prod_Unit
		{
		    get{ return _prod_unit; }
			set{ _prod_unit = value;}
		}
		
		/// <summary>
		/// Spelled UpdateDateTime, while the creation property uses CreateDatetime, so any code
		/// that looks members up by name has to match each spelling.
		/// </summary>
		private System.DateTime _prod_updatedatetime;
		public System.DateTime Prod_UpdateDateTime
		{
		    get{ return _prod_updatedatetime; }
			set{ _prod_updatedatetime = value;}
		}
		
		private string _prod_updatename;
		public string Prod_UpdateName
		{
		    get{ return _prod_updatename; }
			set{ _prod_updatename = value;}
		}
		
	}
}
