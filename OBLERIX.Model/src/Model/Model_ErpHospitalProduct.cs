/*
 * Holds one product line as twenty-eight get/set properties over private fields: eight ints, two
 * decimals, five DateTime values and thirteen strings. Three parallel groups, Completed, Pickup
 * and SendOut, each pair a DateTime, a name string and an int status. These groups are not tied
 * together, so no order or transition between them is enforced. Every setter stores its value
 * unchanged, so stage logic, stock arithmetic and pricing are not in this class.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpHospitalProduct
	{
        public Model_ErpHospitalProduct(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private System.DateTime _hpt_completeddatetime;
		public System.DateTime Hpt_CompletedDateTime
		{
		    get{ return _hpt_completeddatetime; }
			set{ _hpt_completeddatetime = value;}
		}
		
		private string _hpt_completedname;
		public string Hpt_CompletedName
		{
		    get{ return _hpt_completedname; }
			set{ _hpt_completedname = value;}
		}
		
		/// <summary>
		/// Status values are plain ints defaulting to 0, and which numbers mean what is not defined
		/// here. Nothing stops a status being set without its matching date or name.
		/// </summary>
		private int _hpt_completedstatus;
		public int Hpt_CompletedStatus
		{
		    get{ return _hpt_completedstatus; }
			set{ _hpt_completedstatus = value;}
		}
		
		private System.DateTime _hpt_createdatetime;
		public System.DateTime Hpt_CreateDateTime
		{
		    get{ return _hpt_createdatetime; }
			set{ _hpt_createdatetime = value;}
		}
		
		private string _hpt_createname;
		public string Hpt_CreateName
		{
		    get{ return _hpt_createname; }
			set{ _hpt_createname = value;}
		}
		
		/// <summary>
		/// Hpt_HadLessInventoryQuantity and Hpt_ProductLessInventory are separate stored ints.
		/// Neither is derived from Hpt_ProductQuantity or from each other, so they change only when
		/// a caller assigns them.
		/// </summary>
		private int _hpt_hadlessinventoryquantity;
		public int Hpt_HadLessInventoryQuantity
		{
		    get{ return _hpt_hadlessinventoryquantity; }
			set{ _hpt_hadlessinventoryquantity = value;}
		}
		
		private string _hpt_number;
		public string Hpt_Number
		{
		    get{ return _hpt_number; }
			set{ _hpt_number = value;}
		}
		
		private string _hpt_ordernumber;
		public string Hpt_OrderNumber
		{
		    get{ return _hpt_ordernumber; }
			set{ _hpt_ordernumber = value;}
		}
		
		private System.DateTime _hpt_pickupdatetime;
		public System.DateTime Hpt_PickupDateTime
		{
		    get{ return _hpt_pickupdatetime; }
			set{ _hpt_pickupdatetime = value;}
		}
		
		private string _hpt_pickupname;
		public string Hpt_PickupName
		{
		    get{ return _hpt_pickupname; }
			set{ _hpt_pickupname = value;}
		}
		
		private int _hpt_pickupstatus;
		public int Hpt_PickupStatus
		{
		    get{ return _hpt_pickupstatus; }
			set{ _hpt_pickupstatus = value;}
		}
		
		/// <summary>
		/// Hpt_ProductBatch is an int, so a batch written as 007 is stored as 7 and non-numeric
		/// batch codes cannot be held.
		/// </summary>
		private int _hpt_productbatch;
		public int Hpt_ProductBatch
		{
		    get{ return _hpt_productbatch; }
			set{ _hpt_productbatch = value;}
		}
		
		private string _hpt_productclass;
		public string Hpt_ProductClass
		{
		    get{ return _hpt_productclass; }
			set{ _hpt_productclass = value;}
		}
		
		/// <summary>
		/// Cost and sales prices are independent decimals. With a cost of 80 and a sales price of
		/// 120, the margin of 40 is neither stored nor computed in this class.
		/// </summary>
		private decimal _hpt_productcostprice;
		public decimal Hpt_ProductCostPrice
		{
		    get{ return _hpt_productcostprice; }
			set{ _hpt_productcostprice = value;}
		}
		
		private int _hpt_productlessinventory;
		public int Hpt_ProductLessInventory
		{
		    get{ return _hpt_productlessinventory; }
			set{ _hpt_productlessinventory = value;}
		}
		
		private string _hpt_productname;
		public string Hpt_ProductName
		{
		    get{ return _hpt_productname; }
			set{ _hpt_productname = value;}
		}
		
		private string _hpt_productnumber;
		public string Hpt_ProductNumber
		{
		    get{ return _hpt_productnumber; }
			set{ _hpt_productnumber = value;}
		}
		
		private int _hpt_productquantity;
		public int Hpt_ProductQuantity
		{
		    get{ return _hpt_productquantity; }
			set{ _hpt_productquantity = value;}
		}
		
		private decimal _hpt_productsalesprice;
		public decimal Hpt_ProductSalesPrice
		{
		    get{ return _hpt_productsalesprice; }
			set{ _hpt_productsalesprice = value;}
		}
		
		private string _hpt_productunit;
		public string Hpt_ProductUnit
		{
		    get{ return _hpt_productunit; }
			set{ _hpt_productunit = value;}
		}
		
		private string _hpt_remark;
		public string Hpt_Remark
		{
		    get{ return _hpt_remark; }
			set{ _hpt_remark = value;}
		}
		
		private System.DateTime _hpt_sendoutdatetime;
		public System.DateTime Hpt_SendOutDateTime
		{
		    get{ return _hpt_sendoutdatetime; }
			set{ _hpt_sendoutdatetime = value;}
		}
		
		private string _hpt_sendoutname;
		public string Hpt_SendOutName
		{
		    get{ return _hpt_sendoutname; }
			set{ _hpt_sendoutname = value;}
		}
		
		private int _hpt_sendoutstatus;
		public int Hpt_SendOutStatus
		{
		    get{ return _hpt_sendoutstatus; }
			set{ _hpt_sendoutstatus = value;}
		}
		
		/// <summary>
		/// Hpt_SendOutVendor is free text with no reference to any vendor record in this class.
		/// </summary>
		private string _hpt_sendoutvendor;
		public string Hpt_SendOutVendor
		{
		    get{ return _hpt_sendoutvendor; }
			set{ _hpt_sendoutvendor = value;}
		}
		
		private System.DateTime _hpt_updatedatetime;
		public System.DateTime Hpt_UpdateDateTime
		{
		    get{ return _hpt_updatedatetime; }
			set{ _hpt_updatedatetime = value;}
		}
		
		private string _hpt_updatename;
		public string Hpt_UpdateName
		{
		    get{ return _hpt_updatename; }
			set{ _hpt_updatename = value;}
		}
		
	}
}
