/*
 * Stores one record in fifteen get/set properties: an int ID, two decimal amounts, four DateTime
 * values and eight strings. Values pass straight through to private fields with no validation, so
 * the object can hold any combination, including default values for fields never assigned.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpDressSaleRentalOrder
	{
        /// <summary>
        /// The explicit public parameterless constructor keeps "create first, then assign
        /// properties" available, which object initializers and many serializers depend on.
        /// </summary>
        public Model_ErpDressSaleRentalOrder(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		private decimal _dsro_amount;
		public decimal Dsro_Amount
		{
		    get{ return _dsro_amount; }
			set{ _dsro_amount = value;}
		}
		
		private System.DateTime _dsro_createdatetime;
		public System.DateTime Dsro_CreateDateTime
		{
		    get{ return _dsro_createdatetime; }
			set{ _dsro_createdatetime = value;}
		}
		
		private string _dsro_createname;
		public string Dsro_CreateName
		{
		    get{ return _dsro_createname; }
			set{ _dsro_createname = value;}
		}
		
		private string _dsro_customernumber;
		public string Dsro_CustomerNumber
		{
		    get{ return _dsro_customernumber; }
			set{ _dsro_customernumber = value;}
		}
		
		private string _dsro_dividedshop;
		public string Dsro_DividedShop
		{
		    get{ return _dsro_dividedshop; }
			set{ _dsro_dividedshop = value;}
		}
		
		private string _dsro_handledname;
		public string Dsro_HandledName
		{
		    get{ return _dsro_handledname; }
			set{ _dsro_handledname = value;}
		}
		
		/// <summary>
		/// Dsro_MortgageAmount is independent of Dsro_Amount and no sum or difference is kept.
		/// Values of 500 and 1200 stay as two separate figures.
		/// </summary>
		private decimal _dsro_mortgageamount;
		public decimal Dsro_MortgageAmount
		{
		    get{ return _dsro_mortgageamount; }
			set{ _dsro_mortgageamount = value;}
		}
		
		private string _dsro_number;
		public string Dsro_Number
		{
		    get{ return _dsro_number; }
			set{ _dsro_number = value;}
		}
		
		private string _dsro_remark;
		public string Dsro_Remark
		{
		    get{ return _dsro_remark; }
			set{ _dsro_remark = value;}
		}
		
		/// <summary>
		/// No ordering is enforced between the two times, so a ReservationBackTime earlier than
		/// TakeDressTime is stored as given.
		/// </summary>
		private System.DateTime _dsro_reservationbacktime;
		public System.DateTime Dsro_ReservationBackTime
		{
		    get{ return _dsro_reservationbacktime; }
			set{ _dsro_reservationbacktime = value;}
		}
		
		private System.DateTime _dsro_takedresstime;
		public System.DateTime Dsro_TakeDressTime
		{
		    get{ return _dsro_takedresstime; }
			set{ _dsro_takedresstime = value;}
		}
		
		private string _dsro_type;
		public string Dsro_Type
		{
		    get{ return _dsro_type; }
			set{ _dsro_type = value;}
		}
		
		private System.DateTime _dsro_updatedatetime;
		public System.DateTime Dsro_UpdateDateTime
		{
		    get{ return _dsro_updatedatetime; }
			set{ _dsro_updatedatetime = value;}
		}
		
		private string _dsro_updatename;
		public string Dsro_UpdateName
		{
		    get{ return _dsro_updatename; }
			set{ _dsro_updatename = value;}
		}
		
	}
}
