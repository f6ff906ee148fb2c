/*
 * Mutable record for one photography entry of an order. It holds paired Reservation-prefixed and
 * unprefixed staff and time fields, photo import and dispatch details, four scene ("Sights")
 * strings, sales and cost prices, and create/update stamps. Every property is a plain get/set over
 * a private field. The class never copies reservation values into the unprefixed ones and checks
 * no field, so filling and reconciling them is up to the caller.
 */
namespace OBLERIX.Model
{
	/// <summary>
	/// Serializers for [Serializable] types write the private fields, so renaming a backing field
	/// changes which stored data maps onto it.
	/// </summary>
	[System.Serializable]
	public class Model_ErpOrdersPhotography
	{
        /// <summary>
        /// Sets nothing: strings start null, numbers 0 and dates DateTime.MinValue.
        /// </summary>
        public Model_ErpOrdersPhotography(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// Plain int count with no range check. Negative values are stored as given.
		/// </summary>
		private int _ordpg_apparelquantity;
		public int Ordpg_ApparelQuantity
		{
		    get{ return _ordpg_apparelquantity; }
			set{ _ordpg_apparelquantity = value;}
		}
		
		private string _ordpg_bootdivision;
		public string Ordpg_BootDivision
		{
		    get{ return _ordpg_bootdivision; }
			set{ _ordpg_bootdivision = value;}
		}
		
		private string _ordpg_bootdivisionassistant;
		public string Ordpg_BootDivisionAssistant
		{
		    get{ return _ordpg_bootdivisionassistant; }
			set{ _ordpg_bootdivisionassistant = value;}
		}
		
		/// <summary>
		/// Cost and sales price are independent decimals. A margin such as 800.00 sold against
		/// 500.00 cost, giving 300.00, has to be computed outside this class.
		/// </summary>
		private decimal _ordpg_costprice;
		public decimal Ordpg_CostPrice
		{
		    get{ return _ordpg_costprice; }
			set{ _ordpg_costprice = value;}
		}
		
		private System.DateTime _ordpg_createdatetime;
		public System.DateTime Ordpg_CreateDateTime
		{
		    get{ return _ordpg_createdatetime; }
			set{ _ordpg_createdatetime = value;}
		}
		
		private string _ordpg_createname;
		public string Ordpg_CreateName
		{
		    get{ return _ordpg_createname; }
			set{ _ordpg_createname = value;}
		}
		
		private string _ordpg_dispatcher;
		public string Ordpg_Dispatcher
		{
		    get{ return _ordpg_dispatcher; }
			set{ _ordpg_dispatcher = value;}
		}
		
		/// <summary>
		/// An unset dispatch time reads DateTime.MinValue. Nothing links it to Ordpg_Dispatcher
		/// being filled.
		/// </summary>
		private System.DateTime _ordpg_dispatchtime;
		public System.DateTime Ordpg_DispatchTime
		{
		    get{ return _ordpg_dispatchtime; }
			set{ _ordpg_dispatchtime = value;}
		}
		
		/// <summary>
		/// Kept as a string, so leading zeros and non-digit characters survive unchanged.
		/// </summary>
		private string _ordpg_idnumber;
		public string Ordpg_IDNumber
		{
		    get{ return _ordpg_idnumber; }
			set{ _ordpg_idnumber = value;}
		}
		
		private string _ordpg_importphotoer;
		public string Ordpg_ImportPhotoer
		{
		    get{ return _ordpg_importphotoer; }
			set{ _ordpg_importphotoer = value;}
		}
		
		private System.DateTime _ordpg_importphototime;
		public System.DateTime Ordpg_ImportPhotoTime
		{
		    get{ return _ordpg_importphototime; }
			set{ _ordpg_importphototime = value;}
		}
		
		/// <summary>
		/// Unprefixed staff field. Its Reservation-prefixed counterpart further down is a separate
		/// field, and setting one never changes the other.
		/// </summary>
		private string _ordpg_makeupartist;
		public string Ordpg_MakeupArtist
		{
		    get{ return _ordpg_makeupartist; }
			set{ _ordpg_makeupartist = value;}
		}
		
		private string _ordpg_makeupassistant;
		public string Ordpg_MakeupAssistant
		{
		    get{ return _ordpg_makeupassistant; }
			set{ _ordpg_makeupassistant = value;}
		}
		
		private string _ordpg_number;
		public string Ordpg_Number
		{
		    get{ return _ordpg_number; }
			set{ _ordpg_number = value;}
		}
		
		private string _ordpg_openorderremark;
		public string Ordpg_OpenOrderRemark
		{
		    get{ return _ordpg_openorderremark; }
			set{ _ordpg_openorderremark = value;}
		}
		
		private string _ordpg_openordersource;
		public string Ordpg_OpenOrderSource
		{
		    get{ return _ordpg_openordersource; }
			set{ _ordpg_openordersource = value;}
		}
		
		private string _ordpg_photographer;
		public string Ordpg_Photographer
		{
		    get{ return _ordpg_photographer; }
			set{ _ordpg_photographer = value;}
		}
		
		private string _ordpg_photographyassistant;
		public string Ordpg_PhotographyAssistant
		{
		    get{ return _ordpg_photographyassistant; }
			set{ _ordpg_photographyassistant = value;}
		}
		
		/// <summary>
		/// Free-text status that accepts any string. Nothing ties it to Ordpg_PhotographyTime.
		/// </summary>
		private string _ordpg_photographystatus;
		public string Ordpg_PhotographyStatus
		{
		    get{ return _ordpg_photographystatus; }
			set{ _ordpg_photographystatus = value;}
		}
		
		private System.DateTime _ordpg_photographytime;
		public System.DateTime Ordpg_PhotographyTime
		{
		    get{ return _ordpg_photographytime; }
			set{ _ordpg_photographytime = value;}
		}
		
		private string _ordpg_remark;
		public string Ordpg_Remark
		{
		    get{ return _ordpg_remark; }
			set{ _ordpg_remark = value;}
		}
		
		private string _ordpg_reservationbootdivision;
		public string Ordpg_ReservationBootDivision
		{
		    get{ return _ordpg_reservationbootdivision; }
			set{ _ordpg_reservationbootdivision = value;}
		}
		
		private string _ordpg_reservationbootdivisionassistant;
		public string Ordpg_ReservationBootDivisionAssistant
		{
		    get{ return _ordpg_reservationbootdivisionassistant; }
			set{ _ordpg_reservationbootdivisionassistant = value;}
		}
		
		private string _ordpg_reservationmakeupartist;
		public string Ordpg_ReservationMakeupArtist
		{
		    get{ return _ordpg_reservationmakeupartist; }
			set{ _ordpg_reservationmakeupartist = value;}
		}
		
		private string _ordpg_reservationmakeupassistant;
		public string Ordpg_ReservationMakeupAssistant
		{
		    get{ return _ordpg_reservationmakeupassistant; }
			set{ _ordpg_reservationmakeupassistant = value;}
		}
		
		private string _ordpg_reservationphotographyassistant;
		public string Ordpg_ReservationPhotographyAssistant
		{
		    get{ return _ordpg_reservationphotographyassistant; }
			set{ _ordpg_reservationphotographyassistant = value;}
		}
		
		private string _ordpg_reservationphotographydividedshop;
		public string Ordpg_ReservationPhotographyDividedShop
		{
		    get{ return _ordpg_reservationphotographydividedshop; }
			set{ _ordpg_reservationphotographydividedshop = value;}
		}
		
		private string _ordpg_reservationphotographyname;
		public string Ordpg_ReservationPhotographyName
		{
		    get{ return _ordpg_reservationphotographyname; }
			set{ _ordpg_reservationphotographyname = value;}
		}
		
		/// <summary>
		/// Separate from Ordpg_PhotographyTime. Both default to DateTime.MinValue, and either may
		/// be set without the other.
		/// </summary>
		private System.DateTime _ordpg_reservationphotographytime;
		public System.DateTime Ordpg_ReservationPhotographyTime
		{
		    get{ return _ordpg_reservationphotographytime; }
			set{ _ordpg_reservationphotographytime = value;}
		}
		
		private decimal _ordpg_salesprice;
		public decimal Ordpg_SalesPrice
		{
		    get{ return _ordpg_salesprice; }
			set{ _ordpg_salesprice = value;}
		}
		
		/// <summary>
		/// Ordpg_Sights and its Level, Remark and Type companions are four independent strings.
		/// None is parsed or checked against the others.
		/// </summary>
		private string _ordpg_sights;
		public string Ordpg_Sights
		{
		    get{ return _ordpg_sights; }
			set{ _ordpg_sights = value;}
		}
		
		private string _ordpg_sightslevel;
		public string Ordpg_SightsLevel
		{
		    get{ return _ordpg_sightslevel; }
			set{ _ordpg_sightslevel = value;}
		}
		
		private string _ordpg_sightsremark;
		public string Ordpg_SightsRemark
		{
		    get{ return _ordpg_sightsremark; }
			set{ _ordpg_sightsremark = value;}
		}
		
		private string _ordpg_sightstype;
		public string Ordpg_SightsType
		{
		    get{ return _ordpg_sightstype; }
			set{ _ordpg_sightstype = value;}
		}
		
		private System.DateTime _ordpg_updatedatetime;
		public System.DateTime Ordpg_UpdateDateTime
		{
		    get{ return _ordpg_updatedatetime; }
			set{ _ordpg_updatedatetime = value;}
		}
		
		private string _ordpg_updatename;
		public string Ordpg_UpdateName
		{
		    get{ return _ordpg_updatename; }
			set{ _ordpg_updatename = value;}
		}
		
		/// <summary>
		/// Stored alongside Ordpg_Number, and the class relates the two in no way.
		/// </summary>
		private string _ordpg_vicenumber;
		public string Ordpg_ViceNumber
		{
		    get{ return _ordpg_vicenumber; }
			set{ _ordpg_vicenumber = value;}
		}
		
	}
}
