/*
 * Carries one line of data as sixteen get/set properties backed by private fields: two ints, three
 * decimals, three DateTime values and eight strings. Nothing here computes a total, compares
 * prices or checks a quantity, so each value is stored exactly as assigned and callers do any
 * arithmetic.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// [Serializable] makes the private fields the serialized state for field-based formatters, so
	/// renaming a field such as _dsrd_rentprice changes the shape of previously serialized
	/// instances.
	/// </summary>
	[System.Serializable]
	public class Model_ErpDressSaleRentalDetail
	{
        public Model_ErpDressSaleRentalDetail(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private string _dsrd_backname;
		public string Dsrd_BackName
		{
		    get{ return _dsrd_backname; }
			set{ _dsrd_backname = value;}
		}
		
		private string _dsrd_backremark;
		public string Dsrd_BackRemark
		{
		    get{ return _dsrd_backremark; }
			set{ _dsrd_backremark = value;}
		}
		
		/// <summary>
		/// Status is free text: any string, including null or empty, is accepted, and no set of
		/// allowed values is enforced here.
		/// </summary>
		private string _dsrd_backstatus;
		public string Dsrd_BackStatus
		{
		    get{ return _dsrd_backstatus; }
			set{ _dsrd_backstatus = value;}
		}
		
		private System.DateTime _dsrd_backtime;
		public System.DateTime Dsrd_BackTime
		{
		    get{ return _dsrd_backtime; }
			set{ _dsrd_backtime = value;}
		}
		
		private decimal _dsrd_costprice;
		public decimal Dsrd_CostPrice
		{
		    get{ return _dsrd_costprice; }
			set{ _dsrd_costprice = value;}
		}
		
		private System.DateTime _dsrd_createdatetime;
		public System.DateTime Dsrd_CreateDateTime
		{
		    get{ return _dsrd_createdatetime; }
			set{ _dsrd_createdatetime = value;}
		}
		
		private string _dsrd_createname;
		public string Dsrd_CreateName
		{
		    get{ return _dsrd_createname; }
			set{ _dsrd_createname = value;}
		}
		
		private string _dsrd_dressname;
		public string Dsrd_DressName
		{
		    get{ return _dsrd_dressname; }
			set{ _dsrd_dressname = value;}
		}
		
		private string _dsrd_dressnumber;
		public string Dsrd_DressNumber
		{
		    get{ return _dsrd_dressnumber; }
			set{ _dsrd_dressnumber = value;}
		}
		
		private string _dsrd_number;
		public string Dsrd_Number
		{
		    get{ return _dsrd_number; }
			set{ _dsrd_number = value;}
		}
		
		private decimal _dsrd_rentprice;
		public decimal Dsrd_RentPrice
		{
		    get{ return _dsrd_rentprice; }
			set{ _dsrd_rentprice = value;}
		}
		
		private decimal _dsrd_saleprice;
		public decimal Dsrd_SalePrice
		{
		    get{ return _dsrd_saleprice; }
			set{ _dsrd_saleprice = value;}
		}
		
		/// <summary>
		/// There is no range check, so zero or negative quantities are kept. With a quantity of 2
		/// and a Dsrd_RentPrice of 150, the line total of 300 is not held anywhere in this class.
		/// </summary>
		private int _dsrd_salerentalquantity;
		public int Dsrd_SaleRentalQuantity
		{
		    get{ return _dsrd_salerentalquantity; }
			set{ _dsrd_salerentalquantity = value;}
		}
		
		private System.DateTime _dsrd_updatedatetime;
		public System.DateTime Dsrd_UpdateDateTime
		{
		    get{ return _dsrd_updatedatetime; }
			set{ _dsrd_updatedatetime = value;}
		}
		
		private string _dsrd_updatename;
		public string Dsrd_UpdateName
		{
		    get{ return _dsrd_updatename; }
			set{ _dsrd_updatename = value;}
		}
		
	}
}
