/*
 * Keeps one client record as thirty-nine get/set properties, each a straight pass-through to a
 * private field: three ints, one bool, three DateTime values and thirty-two strings. Contact
 * details, addresses, postcodes and dates such as Hct_BabyBirthday and Hct_PregnantDay are held as
 * text, so no parsing or format check happens here. One property, Hcr_BusinessType, uses a
 * different prefix from the Hct_ members around it and shares its name with a property of
 * Model_ErpHospitalContactRecord.
 */
namespace OBLERIX.Model
{
	[System.Serializable]
	public class Model_ErpHospitalClient
	{
        public Model_ErpHospitalClient(){}
		
		private int _id;
		public int ID
		{
		    get{ return _id; }
			set{ _id = value;}
		}
		
		/// <summary>
		/// The Hcr_ prefix is kept as it stands. Renaming it to match the Hct_ members changes the
		/// name that reflection, data binding and XML serialization see.
		/// </summary>
		private string _hcr_businesstype;
		public string Hcr_BusinessType
		{
		    get{ return _hcr_businesstype; }
			set{ _hcr_businesstype = value;}
		}
		
		/// <summary>
		/// Hct_AreLunar and Hct_BirthdayType are set independently; nothing here checks that they
		/// agree or adjusts Hct_BabyBirthday based on them.
		/// </summary>
		private bool _hct_arelunar;
		public bool Hct_AreLunar
		{
		    get{ return _hct_arelunar; }
			set{ _hct_arelunar = value;}
		}
		
		/// <summary>
		/// Hct_BabyBirthday is a string, not a DateTime, so any text is accepted, including an
		/// empty one. Date comparisons require parsing by the caller.
		/// </summary>
		private string _hct_babybirthday;
		public string Hct_BabyBirthday
		{
		    get{ return _hct_babybirthday; }
			set{ _hct_babybirthday = value;}
		}
		
		private string _hct_babyfeeding;
		public string Hct_BabyFeeding
		{
		    get{ return _hct_babyfeeding; }
			set{ _hct_babyfeeding = value;}
		}
		
		private string _hct_babyname;
		public string Hct_BabyName
		{
		    get{ return _hct_babyname; }
			set{ _hct_babyname = value;}
		}
		
		private string _hct_babysex;
		public string Hct_BabySex
		{
		    get{ return _hct_babysex; }
			set{ _hct_babysex = value;}
		}
		
		private int _hct_birthdaytype;
		public int Hct_BirthdayType
		{
		    get{ return _hct_birthdaytype; }
			set{ _hct_birthdaytype = value;}
		}
		
		private string _hct_businessintention;
		public string Hct_BusinessIntention
		{
		    get{ return _hct_businessintention; }
			set{ _hct_businessintention = value;}
		}
		
		private System.DateTime _hct_createdatetime;
		public System.DateTime Hct_CreateDatetime
		{
		    get{ return _hct_createdatetime; }
			set{ _hct_createdatetime = value;}
		}
		
		private string _hct_createname;
		public string Hct_CreateName
		{
		    get{ return _hct_createname; }
			set{ _hct_createname = value;}
		}
		
		private string _hct_customergroups;
		public string Hct_CustomerGroups
		{
		    get{ return _hct_customergroups; }
			set{ _hct_customergroups = value;}
		}
		
		private string _hct_customername;
		public string Hct_CustomerName
		{
		    get{ return _hct_customername; }
			set{ _hct_customername = value;}
		}
		
		/// <summary>
		/// Hct_CustomerOrders is a stored int, not a count derived from any collection, so it
		/// changes only when a caller assigns it.
		/// </summary>
		private int _hct_customerorders;
		public int Hct_CustomerOrders
		{
		    get{ return _hct_customerorders; }
			set{ _hct_customerorders = value;}
		}
		
		private string _hct_customerregions;
		public string Hct_CustomerRegions
		{
		    get{ return _hct_customerregions; }
			set{ _hct_customerregions = value;}
		}
		
		private string _hct_dividedshop;
		public string Hct_DividedShop
		{
		    get{ return _hct_dividedshop; }
			set{ _hct_dividedshop = value;}
		}
		
		private string _hct_familyphone;
		public string Hct_FamilyPhone
		{
		    get{ return _hct_familyphone; }
			set{ _hct_familyphone = value;}
		}
		
		private string _hct_homeaddress;
		public string Hct_HomeAddress
		{
		    get{ return _hct_homeaddress; }
			set{ _hct_homeaddress = value;}
		}
		
		private string _hct_homepostcode;
		/// <summary>
		/// Postcodes and phone numbers are strings, so leading zeros and separators are kept
		/// exactly as entered; a value of 0571 stays 0571 rather than becoming 571.
		/// </summary>
		public string Hct_HomePostcode
		{
		    get{ return _hct_homepostcode; }
			set{ _hct_homepostcode = value;}
		}
		
		private string _hct_husbandaddress;
		public string Hct_HusbandAddress
		{
		    get{ return _hct_husbandaddress; }
			set{ _hct_husbandaddress = value;}
		}
		
		private string _hct_husbandmobile;
		public string Hct_HusbandMobile
		{
		    get{ return _hct_husbandmobile; }
			set{ _hct_husbandmobile = value;}
		}
		
		private string _hct_husbandphone;
		/// <summary>
		/// Note the lower-case p in Hct_Husbandphone and Hct_Maidenphone. Name-based mapping has to
		/// use these spellings as they are.
		/// </summary>
		public string Hct_Husbandphone
		{
		    get{ return _hct_husbandphone; }
			set{ _hct_husbandphone = value;}
		}
		
		private string _hct_husbandpostcode;
		public string Hct_HusbandPostcode
		{
		    get{ return _hct_husbandpostcode; }
			set{ _hct_husbandpostcode = value;}
		}
		
		private string _hct_lostremark;
		public string Hct_LostRemark
		{
		    get{ return _hct_lostremark; }
			set{ _hct_lostremark = value;}
		}
		
		private string _hct_maidenaddress;
		public string Hct_MaidenAddress
		{
		    get{ return _hct_maidenaddress; }
			set{ _hct_maidenaddress = value;}
		}
		
		private string _hct_maidenphone;
		public string Hct_Maidenphone
		{
		    get{ return _hct_maidenphone; }
			set{ _hct_maidenphone = value;}
		}
		
		private string _hct_maidenpostcode;
		public string Hct_MaidenPostcode
		{
		    get{ return _hct_maidenpostcode; }
			set{ _hct_maidenpostcode = value;}
		}
		
		private string _hct_messagesingle;
		public string Hct_MessageSingle
		{
		    get{ return _hct_messagesingle; }
			set{ _hct_messagesingle = value;}
		}
		
		private string _hct_myselfmobile;
		public string Hct_MyselfMobile
		{
		    get{ return _hct_myselfmobile; }
			set{ _hct_myselfmobile = value;}
		}
		
		private string _hct_oddnumber;
		public string Hct_Oddnumber
		{
		    get{ return _hct_oddnumber; }
			set{ _hct_oddnumber = value;}
		}
		
		private string _hct_ordernumber;
		public string Hct_OrderNumber
		{
		    get{ return _hct_ordernumber; }
			set{ _hct_ordernumber = value;}
		}
		
		private string _hct_pregnantday;
		public string Hct_PregnantDay
		{
		    get{ return _hct_pregnantday; }
			set{ _hct_pregnantday = value;}
		}
		
		/// <summary>
		/// Hct_QQ is stored as a string like the other contact fields, so its content is not
		/// validated.
		/// </summary>
		private string _hct_qq;
		public string Hct_QQ
		{
		    get{ return _hct_qq; }
			set{ _hct_qq = value;}
		}
		
		/// <summary>
		/// Hct_Remarks and Hct_LostRemark are separate free-text fields; setting one leaves the
		/// other untouched.
		/// </summary>
		private string _hct_remarks;
		public string Hct_Remarks
		{
		    get{ return _hct_remarks; }
			set{ _hct_remarks = value;}
		}
		
		private string _hct_retail;
		public string Hct_Retail
		{
		    get{ return _hct_retail; }
			set{ _hct_retail = value;}
		}
		
		/// <summary>
		/// Hct_SingleDatetime is a non-nullable DateTime, so an unassigned value reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _hct_singledatetime;
		public System.DateTime Hct_SingleDatetime
		{
		    get{ return _hct_singledatetime; }
			set{ _hct_singledatetime = value;}
		}
		
		private string _hct_singlehospital;
		public string Hct_SingleHospital
		{
		    get{ return _hct_singlehospital; }
			set{ _hct_singlehospital = value;}
		}
		
		private System.DateTime _hct_updatedatetime;
		public System.DateTime Hct_UpdateDatetime
		{
		    get{ return _hct_updatedatetime; }
			set{ _hct_updatedatetime = value;}
		}
		
		private string _hct_updatename;
		public string Hct_UpdateName
		{
		    get{ return _hct_updatename; }
			set{ _hct_updatename = value;}
		}
		
	}
}
